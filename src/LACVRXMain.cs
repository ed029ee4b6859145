/*
 * Part of a Windows Forms class that manages two arrays of boxes. It computes each array's
 * coordinate extents, applies angle and delay edits made in text boxes or by stepping scroll bars,
 * and loads a native library and feeds it packed parameters. The input handlers parse the text
 * with NGS replaced by chBad, then clamp or reject the value. They store it in the flown or ground
 * field chosen by bArr1Flown or bArr2Flown, then call DataChanged and either redraw or
 * AcousticRestart. DllLoad must run before DLLInit, because DLLInit writes into SpData.IPValue,
 * which DllLoad sizes from the library's reported count.
 */
using System;
using System.Linq;
using ZALROTO.Properties;
#pragma warning disable 108,114

namespace ZALROTO
{

	public partial class LACVRX : System.Windows.Forms.Form
	{

		#region // DRADETIA Subroutines

		/// <summary>
		/// ArrayMin and ArrayMax calculation
		/// </summary>
		private void CalcArrayMinMax()
		{
			// Each enabled array's box points are scanned and running extremes are kept per array;
			// the flown and ground layouts store different point counts per box, so each has its
			// own loop.
			float x, y;
			int nMaxN, n1, n;

			// The ±100000 seeds stay in place for a disabled array or one with no boxes, so such
			// an array ends with Max = -100000 and Min = 100000.
			ArrayMaxX1 = -100000;
			ArrayMaxY1 = -100000;
			ArrayMinX1 = 100000;
			ArrayMinY1 = 100000;

			ArrayMaxX2 = -100000;
			ArrayMaxY2 = -100000;
			ArrayMinX2 = 100000;
			ArrayMinY2 = 100000;

			if (bArr1 == true)
			{
				if (bArr1Flown == true)
				{
					for (n1 = 0; n1 < nArr1BoxNum; n1++)
					{
						// Box types numbered at or below TrueSoB118 in the enum carry 10 points
						// per box and later types carry 4, so this test depends on the enum's
						// numeric order.
						if ((int)Arr1Boxes[n1] <= (int)BoxTypes.TrueSoB118)
							nMaxN = 10;
						else
							nMaxN = 4;

						for (n = 0; n < nMaxN; n++)
						{
							x = BoxesCoords1[n1, n].X;
							y = BoxesCoords1[n1, n].Y;
							if (ArrayMaxX1 < x)
								ArrayMaxX1 = x;
							if (ArrayMinX1 > x)
								ArrayMinX1 = x;
							if (ArrayMaxY1 < y)
								ArrayMaxY1 = y;
							// Only the flown branch records Arr1BotX/Arr1BotY, which is the lowest
							// point shifted by the array's top position; the strict test keeps the
							// first of several equally low points.
							if (ArrayMinY1 > y)
							{
								ArrayMinY1 = y;
								Arr1BotX = x + Arr1TopX;
								Arr1BotY = y + Arr1TopY;
							}
						}
					}
				}
				else
				{
					//**** Ground stack boxes
					for (n1 = 0; n1 < nArr1BoxNumGr; n1++)
					{
						// Ground stack boxes are always read as 10 points each, whatever their
						// type.
						for (n = 0; n < 10; n++)
						{
							x = BoxesCoords1[n1, n].X;
							y = BoxesCoords1[n1, n].Y;
							if (ArrayMaxX1 < x)
								ArrayMaxX1 = x;
							if (ArrayMinX1 > x)
								ArrayMinX1 = x;
							if (ArrayMaxY1 < y)
								ArrayMaxY1 = y;
							if (ArrayMinY1 > y)
								ArrayMinY1 = y;
						}
					}
					//****** Sub array
					for (n1 = 0; n1 < nArr1SubNumGr; n1++)
					{
						// Sub-array boxes sit in the rows right after the stack boxes; with 3
						// stack boxes and 2 subs, the subs are rows 3 and 4, and 4 points are read
						// from each.
						nMaxN = n1 + nArr1BoxNumGr;
						for (n = 0; n < 4; n++)
						{
							x = BoxesCoords1[nMaxN, n].X;
							y = BoxesCoords1[nMaxN, n].Y;
							if (ArrayMaxX1 < x)
								ArrayMaxX1 = x;
							if (ArrayMinX1 > x)
								ArrayMinX1 = x;
							if (ArrayMaxY1 < y)
								ArrayMaxY1 = y;
							if (ArrayMinY1 > y)
								ArrayMinY1 = y;
						}
					}
				}
			}
			//***********************************************************************
			if (bArr2 == true)
			{
				// Array 2 mirrors array 1 exactly, using the *2 fields and BoxesCoords2.
				if (bArr2Flown == true)
				{
					for (n1 = 0; n1 < nArr2BoxNum; n1++)
					{
						if ((int)Arr2Boxes[n1] <= (int)BoxTypes.TrueSoB118)
							nMaxN = 10;
						else
							nMaxN = 4;

						for (n = 0; n < nMaxN; n++)
						{
							x = BoxesCoords2[n1, n].X;
							y = BoxesCoords2[n1, n].Y;
							if (ArrayMaxX2 < x)
								ArrayMaxX2 = x;
							if (ArrayMinX2 > x)
								ArrayMinX2 = x;
							if (ArrayMaxY2 < y)
								ArrayMaxY2 = y;
							if (ArrayMinY2 > y)
							{
								ArrayMinY2 = y;
								Arr2BotX = x + Arr2TopX;
								Arr2BotY = y + Arr2TopY;
							}
						}
					}
				}
				else
				{
					//**** Ground stack boxes
					for (n1 = 0; n1 < nArr2BoxNumGr; n1++)
					{
						for (n = 0; n < 10; n++)
						{
							x = BoxesCoords2[n1, n].X;
							y = BoxesCoords2[n1, n].Y;
							if (ArrayMaxX2 < x)
								ArrayMaxX2 = x;
							if (ArrayMinX2 > x)
								ArrayMinX2 = x;
							if (ArrayMaxY2 < y)
								ArrayMaxY2 = y;
							if (ArrayMinY2 > y)
								ArrayMinY2 = y;
						}
					}
					//****** Sub array
					for (n1 = 0; n1 < nArr2SubNumGr; n1++)
					{
						nMaxN = n1 + nArr2BoxNumGr;
						for (n = 0; n < 4; n++)
						{
							x = BoxesCoords2[nMaxN, n].X;
							y = BoxesCoords2[nMaxN, n].Y;
							if (ArrayMaxX2 < x)
								ArrayMaxX2 = x;
							if (ArrayMinX2 > x)
								ArrayMinX2 = x;
							if (ArrayMaxY2 < y)
								ArrayMaxY2 = y;
							if (ArrayMinY2 > y)
								ArrayMinY2 = y;
						}
					}
				}
			}
			// Both minima are raised by 0.001 after both scans, whether or not the array is
			// enabled, so a disabled array's MinY ends at 100000.001.
			ArrayMinY1 += 0.001f;
			ArrayMinY2 += 0.001f;
		}
		#endregion // DRADETIA Subroutines

		#region // Event Handlers

		#region //-------------------- Array Configuration Tab Handlers

		#region //----- Angles of vertical Mechanical rotation
		/// <summary>
		/// Enter commits the value through the same path as leaving the box, and Handled stops the
		/// key from being processed further by the text box.
		/// </summary>
		private void tbArr1AngleM_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				tbArr1AngleM_Leave(sender, new System.EventArgs());
				e.Handled = true;
			}
		}
		/// <summary>
		/// The current flown state of array 1 decides whether SetArrAngle treats the value as a
		/// flown or a ground angle.
		/// </summary>
		void tbArr1AngleM_Leave(object sender, System.EventArgs e)
		{
			SetArrAngle(1, tbArr1AngleM, bArr1Flown);
		}


		private void tbArr1AngleC_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				tbArr1AngleC_Leave(sender, new System.EventArgs());
				e.Handled = true;
			}
		}
		void tbArr1AngleC_Leave(object sender, System.EventArgs e)
		{
			SetArrAngle(1, tbArr1AngleC, bArr1Flown);
		}

		/// <summary>
		/// Set Array angle of rotation (flown or ground)
		/// </summary>
		/// <param name="N">Array number</param>
		/// <param name="TB">TextBox for event</param>
		void SetArrAngle(int N, System.Windows.Forms.TextBox TB, bool bFlown)
		{
			// The text is copied into the shared strBuf field and every NGS substring is replaced
			// by chBad, so Single.Parse sees the substituted text under the current culture.
			strBuf = TB.Text;
			if (strBuf.Contains(NGS))
				strBuf = strBuf.Replace(NGS, chBad);
			float f;
			try
			{
				f = Single.Parse(strBuf);
			}
			catch (Exception err)
			{
				string msg = "Wrong input data. Reason: " + err.Message;
				System.Windows.Forms.MessageBox.Show(msg, "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				// On a parse failure, no field changes; the box regains focus with its text
				// selected so it can be corrected.
				TB.Focus();
				TB.SelectAll();
				return;
			}

			int nStat;
			// Flown arrays are limited to ±90. For ground stacks, fMax becomes 30 + 15·N0 when f
			// exceeds 15·N0 and -30 + 15·N0 otherwise. For example, three stack boxes give N0 = 2,
			// so f = 40 gives fBuf = 10 and fMax = 60.
			float fBuf, fMax = 90;
			if (bFlown == false)
			{
				int N0;
				if (N == 1)
					N0 = nArr1BoxNumGr - 1;
				else
					N0 = nArr2BoxNumGr - 1;
				fBuf = f - 15 * N0;
				if (fBuf > 0)
					fMax = 30 + 15 * N0;
				else
					fMax = -30 + 15 * N0;
			}

			// A clamped value is used as is; only values inside the limit are rounded to one
			// decimal, half away from zero. For example, 12.34 gives 123.84 → 123 → 12.3, and
			// -12.36 gives -124.1 → -124 → -12.4.
			if (f > fMax)
				f = fMax;
			else if (f < -fMax)
				f = -fMax;

			else
			{
				if (f < 0)
					nStat = (int)(f * 10 - 0.5);
				else
					nStat = (int)(f * 10 + 0.5);
				f = (float)nStat / 10;
			}
			// Whole numbers are shown without decimals; all other values use the Form01 format.
			if (f == (int)f)
				TB.Text = f.ToString();
			else
				TB.Text = f.ToString(Form01);

			if (N == 1)
			{
				if (bArr1Flown == true)
				{
					// The flown label shows the angle plus 7.5 between StrArFr and StrDeg, so SA1
					// = 2 displays 9.5.
					SA1 = f;
					lblArrFr1C.Text = Resources.StrArFr + (SA1 + 7.5f) + Resources.StrDeg;
					lblArrFr1M.Text = lblArrFr1C.Text;
				}
				else
				{
					// The ground path keeps the gap between SA1Gr and SA1BotGS. With SA1Gr 10 and
					// SA1BotGS 4 (gap 6), a new angle of 20 moves SA1BotGS to 14.
					fBuf = SA1Gr - SA1BotGS;
					SA1Gr = f;
					SA1BotGS = SA1Gr - fBuf;
				}
				//****** This event is global and requires synchronizing of both Mechanical/Curvature TBs
				if (TB == tbArr1AngleM)
					tbArr1AngleC.Text = tbArr1AngleM.Text;
				else if (TB == tbArr1AngleC)
					tbArr1AngleM.Text = tbArr1AngleC.Text;
			}
			else
			{
				if (bArr2Flown == true)
				{
					SA2 = f;
					lblArrFr2C.Text = Resources.StrArFr + (SA2 + 7.5f) + Resources.StrDeg;
					lblArrFr2M.Text = lblArrFr2C.Text;
				}
				else
				{
					fBuf = SA2Gr - SA2BotGS;
					SA2Gr = f;
					SA2BotGS = SA2Gr - fBuf;
				}
				//****** This event is global and requires synchronizing of both Mechanical/Curvature TBs
				if (TB == tbArr2AngleM)
					tbArr2AngleC.Text = tbArr2AngleM.Text;
				else if (TB == tbArr2AngleC)
					tbArr2AngleM.Text = tbArr2AngleC.Text;
			}

			// Any accepted angle marks all four cached iso and SPL results stale, whichever tab is
			// showing.
			DataChanged();

			for (int i = 0; i < 4; i++)
			{
				bIsoDataGood[i] = false;
				bSPLDataGood[i] = false;
			}
			// On the configuration tab only the drawing is refreshed, and only for an array being
			// drawn; the top frame is skipped while that array's dual-points mode is on. On other
			// tabs, an enabled array triggers AcousticRestart instead.
			if (tabCntrMain.SelectedTab == tabArrayConf)
			{
				if (((N == 1) && (bArr1Draw == true)) || ((N == 2) && (bArr2Draw == true)))
				{
					Recalculate();
					panelTextA.Refresh();
					if (((N == 1) && (bDualPoints1 == false)) || ((N == 2) && (bDualPoints2 == false)))
						panelTopFrame.Refresh();
						
				}
			}
			else
			{
				if (((N == 1) && (bArr1 == true)) || ((N == 2) && (bArr2 == true)))
					AcousticRestart();
			}
		}


		/// <summary>
		/// Array 2's angle handlers mirror array 1's and pass N = 2 with bArr2Flown.
		/// </summary>
		private void tbArr2AngleM_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				tbArr2AngleM_Leave(sender, new System.EventArgs());
				e.Handled = true;
			}
		}
		void tbArr2AngleM_Leave(object sender, System.EventArgs e)
		{
			SetArrAngle(2, tbArr2AngleM, bArr2Flown);
		}


		private void tbArr2AngleC_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				tbArr2AngleC_Leave(sender, new System.EventArgs());
				e.Handled = true;
			}
		}
		void tbArr2AngleC_Leave(object sender, System.EventArgs e)
		{
			SetArrAngle(2, tbArr2AngleC, bArr2Flown);
		}
		#endregion //----- Angles of vertical Mechanical rotation


		#region //----- Array delays control

		private void tbArr1Del_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				tbArr1Del_Leave(sender, new System.EventArgs());
				e.Handled = true;
			}
		}
		private void tbArr1Del_Leave(object sender, System.EventArgs e)
		{
			// Delays follow the same NGS-to-chBad substitution and parse as angles, but a parse
			// failure here does not refocus the box.
			strBuf = tbArr1Del.Text;
			if (strBuf.Contains(NGS))
				strBuf = strBuf.Replace(NGS, chBad);
			float f;
			try
			{
				f = Single.Parse(strBuf);
			}
			catch (Exception err)
			{
				string msg = "Wrong input data. Reason: " + err.Message;
				System.Windows.Forms.MessageBox.Show(msg, "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				return;
			}
			if (bArr1Flown)
			{
				// An unchanged value returns before the sign check, so nothing is reformatted,
				// DataChanged is not called and nothing restarts.
				if (Arr1Del == f)
					return;
				// A negative delay is rejected, the stored delay is kept, and the box regains
				// focus with its text selected.
				if (f < 0)
				{
					System.Windows.Forms.MessageBox.Show("Delay value can not be negative", "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					tbArr1Del.Focus();
					tbArr1Del.SelectAll();
					return;
				}
				Arr1Del = f;
			}
			else
			{
				if (Arr1DelGr == f)
					return;
				if (f < 0)
				{
					System.Windows.Forms.MessageBox.Show("Delay value can not be negative", "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					tbArr1Del.Focus();
					tbArr1Del.SelectAll();
					return;
				}
				Arr1DelGr = f;
			}
			// Zero is shown as "0" and any other delay uses the Form03 format.
			if (f == 0)
				tbArr1Del.Text = f.ToString("0");
			else
				tbArr1Del.Text = f.ToString(Form03);

			DataChanged();
			if (bArr1)
				AcousticRestart();
		}

		/// <summary>
		/// SmallDecrement raises the delay by DelStep with no upper bound, and SmallIncrement
		/// lowers it but floors at 0; with DelStep 0.1, a delay of 0.05 steps to 0. Unlike the text
		/// path, this calls only AcousticRestart and never DataChanged.
		/// </summary>
		private void vsbArr1Del_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			if (e.Type == System.Windows.Forms.ScrollEventType.SmallDecrement)
			{
				if (bArr1Flown)
				{
					Arr1Del = Arr1Del + DelStep;
					tbArr1Del.Text = Arr1Del.ToString(Form03);
				}
				else
				{
					Arr1DelGr = Arr1DelGr + DelStep;
					tbArr1Del.Text = Arr1DelGr.ToString(Form03);
				}
			}
			else if (e.Type == System.Windows.Forms.ScrollEventType.SmallIncrement)
			{
				if (bArr1Flown)
				{
					if (Arr1Del > DelStep)
						Arr1Del = Arr1Del - DelStep;
					else
						Arr1Del = 0;

					if (Arr1Del == 0)
						tbArr1Del.Text = Arr1Del.ToString("0");
					else
						tbArr1Del.Text = Arr1Del.ToString(Form03);
				}
				else
				{
					if (Arr1DelGr > DelStep)
						Arr1DelGr = Arr1DelGr - DelStep;
					else
						Arr1DelGr = 0;

					if (Arr1DelGr == 0)
						tbArr1Del.Text = Arr1DelGr.ToString("0");
					else
						tbArr1Del.Text = Arr1DelGr.ToString(Form03);
				}
			}
			if (bArr1)
				AcousticRestart();
		}


		/// <summary>
		/// Array 2's delay handlers mirror array 1's, using Arr2Del/Arr2DelGr and bArr2.
		/// </summary>
		private void tbArr2Del_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				tbArr2Del_Leave(sender, new System.EventArgs());
				e.Handled = true;
			}
		}
		private void tbArr2Del_Leave(object sender, System.EventArgs e)
		{
			strBuf = tbArr2Del.Text;
			if (strBuf.Contains(NGS))
				strBuf = strBuf.Replace(NGS, chBad);
			float f;
			try
			{
				f = Single.Parse(strBuf);
			}
			catch (Exception err)
			{
				string msg = "Wrong input data. Reason: " + err.Message;
				System.Windows.Forms.MessageBox.Show(msg, "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				return;
			}
			if (bArr2Flown)
			{
				if (Arr2Del == f)
					return;
				if (f < 0)
				{
					System.Windows.Forms.MessageBox.Show("Delay value can not be negative", "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					tbArr2Del.Focus();
					tbArr2Del.SelectAll();
					return;
				}
				Arr2Del = f;
			}
			else
			{
				if (Arr2DelGr == f)
					return;
				if (f < 0)
				{
					System.Windows.Forms.MessageBox.Show("Delay value can not be negative", "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					tbArr2Del.Focus();
					tbArr2Del.SelectAll();
					return;
				}
				Arr2DelGr = f;
			}
			if (f == 0)
				tbArr2Del.Text = f.ToString("0");
			else
				tbArr2Del.Text = f.ToString(Form03);

			DataChanged();
			if (bArr2)
				AcousticRestart();
		}

		private void vsbArr2Del_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			if (e.Type == System.Windows.Forms.ScrollEventType.SmallDecrement)
			{
				if (bArr2Flown)
				{
					Arr2Del = Arr2Del + DelStep;
					tbArr2Del.Text = Arr2Del.ToString(Form03);
				}
				else
				{
					Arr2DelGr = Arr2DelGr + DelStep;
					tbArr2Del.Text = Arr2DelGr.ToString(Form03);
				}
			}
			else if (e.Type == System.Windows.Forms.ScrollEventType.SmallIncrement)
			{
				if (bArr2Flown)
				{
					if (Arr2Del > DelStep)
						Arr2Del = Arr2Del - DelStep;
					else
						Arr2Del = 0;

					if (Arr2Del == 0)
						tbArr2Del.Text = Arr2Del.ToString("0");
					else
						tbArr2Del.Text = Arr2Del.ToString(Form03);
				}
				else
				{
					if (Arr2DelGr > DelStep)
						Arr2DelGr = Arr2DelGr - DelStep;
					else
						Arr2DelGr = 0;

					if (Arr2DelGr == 0)
						tbArr2Del.Text = Arr2DelGr.ToString("0");
					else
						tbArr2Del.Text = Arr2DelGr.ToString(Form03);
				}
			}
			if (bArr2)
				AcousticRestart();
		}
		#endregion //----- Array delays control

		#endregion //-------------------- Array Configuration Tab Handlers

		#endregion // Event Handlers

		#region //---------------------------  DLL INITIALIZATION   --------------------------------

		//******************************************************************
		//							DLLInit
		//   Loading DLL, testing functions and allocating data arrays.
		//
		//******************************************************************
		/// <summary>
		/// Loading DLL, testing functions and allocating data arrays.
		/// </summary>
		/// <returns>True if loading and initializing were OK</returns>
		private bool DllLoad()
		{
			bool lResult;
			// The library beside the executable is tried first. On success that path is stored in
			// SpData.Path; otherwise the previously stored SpData.Path is tried.
			string path = System.Windows.Forms.Application.StartupPath + "\\LACprimC.dll";
			hDll = LoadLibrary(path);
			if (hDll == System.IntPtr.Zero)
			{
				hDll = LoadLibrary(SpData.Path);
				if (hDll == System.IntPtr.Zero)
				{
					System.Windows.Forms.MessageBox.Show("ERROR - LoadLibrary");
					return false;
				}
			}
			else
				SpData.Path = path;

			// If the export lookup fails, the library handle is released before returning false.
			lResult = GetExportedFuncs(hDll);
			if (lResult == false)
			{
				FreeLibrary(hDll);
				return false;
			}

			//**** Loading data from DLL
			nDllVersion = GetVersionDLL();
			// The parameter buffer is the library's reported count plus 8 slots, and nIPV records
			// that length. DLLInit writes up to slot 79, so the reported count must be at least
			// 72.
			int nDataValue = GetDataValue();
			try
			{
				SpData.IPValue = new int[nDataValue + 8];
				SpData.nIPV = nDataValue + 8;
			}
			catch (Exception)
			{
				System.Windows.Forms.MessageBox.Show("DLLInit: Memory Error", "DLLInit", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				return false;
			}


			return true;
		}
		//===========================================================================
		//
		//				DLLInit - Loading DLL and initial setup
		//
		//===========================================================================
		/// <summary>
		/// Initial DLL load and setup
		/// </summary>
		/// <param name="bDataInint">True - full data initialization</param>
		/// <returns>True if completed OK</returns>
		private bool DLLInit(bool bDataInint)
		{

			// With bDataInint false, nothing is sent to the library and the method still returns
			// true.
			if (bDataInint == true)
			{
				//***** Check number
				SpData.IPValue[0] = 80;
				// Slots 0 and 1 hold fixed values and lie outside the checksum, which starts at
				// slot 2.
				SpData.IPValue[1] = 5788246;

				// Slots 2 and 3 hold each array's box count: the flown count, or the ground stack
				// count plus the sub count. The position loops below also use them as loop bounds.
				if (bArr1Flown == true)
					SpData.IPValue[2] = nArr1BoxNum;
				else
					SpData.IPValue[2] = nArr1BoxNumGr + nArr1SubNumGr;

				if (bArr2Flown == true)
					SpData.IPValue[3] = nArr2BoxNum;
				else
					SpData.IPValue[3] = nArr2BoxNumGr + nArr2SubNumGr;

				// Slot 4 is fixed at 1, and slots 5 and 6 carry the enable flags of arrays 1 and 2
				// as 1 or 0.
				SpData.IPValue[4] = 1;

				if (bArr1 == true)
					SpData.IPValue[5] = 1;
				else
					SpData.IPValue[5] = 0;
				if (bArr2 == true)
					SpData.IPValue[6] = 1;
				else
					SpData.IPValue[6] = 0;
				// Angles are stored negated in tenths, truncated toward zero, so SA1 = 2.5 gives
				// -25. Delays are stored in thousandths, rounded, so 1.2345 gives 1235.
				if (bArr1Flown == true)
				{
					SpData.IPValue[7] = (int)(-SA1 * 10);
					SpData.IPValue[9] = (int)(Arr1Del * 1000 + 0.5);
				}
				else
				{
					SpData.IPValue[7] = (int)(-SA1Gr * 10);
					SpData.IPValue[9] = (int)(Arr1DelGr * 1000 + 0.5);
				}
				if (bArr2Flown == true)
				{
					SpData.IPValue[8] = (int)(-SA2 * 10);
					SpData.IPValue[10] = (int)(Arr2Del * 1000 + 0.5);
				}
				else
				{
					SpData.IPValue[8] = (int)(-SA2Gr * 10);
					SpData.IPValue[10] = (int)(Arr2DelGr * 1000 + 0.5);
				}

				//********** Setting variables containing all flown/gr boxes
				int nn, nn1;
				// The ground stack boxes and then the subs are packed consecutively into these
				// arrays, with the rest left at None or 0. For example, 3 stack boxes and 2 subs
				// fill indices 0–2 and 3–4. Subs get throw mode 0, and the two counts together
				// must not exceed nMaxBoxNum.
				BoxTypes[] AllBox1 = new BoxTypes[nMaxBoxNum];
				BoxTypes[] AllBox2 = new BoxTypes[nMaxBoxNum];
				float[] AllAtt1 = new float[nMaxBoxNum];
				float[] AllAtt2 = new float[nMaxBoxNum];
				int[] AllThrow1 = new int[nMaxBoxNum];
				int[] AllThrow2 = new int[nMaxBoxNum];

				for (nn = 0; nn < nMaxBoxNum; nn++)
				{
					AllBox1[nn] = BoxTypes.None;
					AllBox2[nn] = BoxTypes.None;
					AllAtt1[nn] = 0;
					AllAtt2[nn] = 0;
					AllThrow1[nn] = 0;
					AllThrow2[nn] = 0;
				}
				nn = 0;
				nn1 = 0;
				//---- Array 1 ---------------
				while (nn < nArr1BoxNumGr)
				{
					AllBox1[nn1] = Arr1BoxesGr[nn];
					AllAtt1[nn1] = Arr1AttGr[nn];
					AllThrow1[nn1] = Arr1ThrowModeGr[nn];
					nn++;
					nn1++;
				}
				nn = 0;
				while (nn < nArr1SubNumGr)
				{
					AllBox1[nn1] = Arr1SubGr[nn];
					AllAtt1[nn1] = Arr1AttSubGr[nn];
					nn++;
					nn1++;
				}
				//---- Array 2 ---------------
				nn = 0;
				nn1 = 0;
				while (nn < nArr2BoxNumGr)
				{
					AllBox2[nn1] = Arr2BoxesGr[nn];
					AllAtt2[nn1] = Arr2AttGr[nn];
					AllThrow2[nn1] = Arr2ThrowModeGr[nn];
					nn++;
					nn1++;
				}
				nn = 0;
				while (nn < nArr2SubNumGr)
				{
					AllBox2[nn1] = Arr2SubGr[nn];
					AllAtt2[nn1] = Arr2AttSubGr[nn];
					nn++;
					nn1++;
				}

				//----------------------------------------------------------
				for (nn = 0; nn < nMaxBoxNum; nn++)
				{
					if (bArr1Flown)
					{
						SpData.IPValue[20 + nn] = (int)(Arr1Boxes[nn]);
						SpData.IPValue[40 + nn] = (int)(Arr1Att[nn] * 10);
						SpData.IPValue[60 + nn] = Arr1ThrowMode[nn];
					}
					else
					{
						SpData.IPValue[20 + nn] = (int)(AllBox1[nn]);
						SpData.IPValue[40 + nn] = (int)(AllAtt1[nn] * 10);
						SpData.IPValue[60 + nn] = AllThrow1[nn];
					}
					if (bArr2Flown == true)
					{
						SpData.IPValue[30 + nn] = (int)(Arr2Boxes[nn]);
						SpData.IPValue[50 + nn] = (int)(Arr2Att[nn] * 10);
						SpData.IPValue[70 + nn] = Arr2ThrowMode[nn];
					}
					else
					{
						SpData.IPValue[30 + nn] = (int)(AllBox2[nn]);
						SpData.IPValue[50 + nn] = (int)(AllAtt2[nn] * 10);
						SpData.IPValue[70 + nn] = AllThrow2[nn];
					}
				}

				//***************** Check sum (Parameters, but not the names!)
				int sum = 0;
				// Slot 79 receives the sum of slots 2 through 78, and int addition wraps silently
				// on overflow. It must be written after every other slot and before SetSpData.
				int nMax = 79;
				for (nn = 2; nn < nMax; nn++)
				{
					sum += SpData.IPValue[nn];
				}
				SpData.IPValue[nMax] = sum;

				//***** Load Specker Parameters to DLL
				SetSpData(SpData.IPValue);

				//----------------- Debug data -----------------------------------------
				if (bDebugTest)
				{
					System.IO.FileStream FStream;
					System.IO.BinaryWriter VectorWr;

					FStream = System.IO.File.Create(@"C:\data\SpData.dat", 2048, System.IO.FileOptions.None);
					VectorWr = new System.IO.BinaryWriter(FStream);
					VectorWr.Write(SpData.IPValue.Length);
					for (nn = 0; nn < SpData.IPValue.Length; nn++)
					{
						VectorWr.Write(SpData.IPValue[nn]);
					}
					VectorWr.Close();
					FStream.Close();
				}
				//----------------------------------------------------------------------

				//***************** EQ Filters data

				SetEQData(GainEQ);

				//***** Set Positions data to be calculated.

				int n, nBoxNum;
				BoxTypes T1;

				// Pos holds 6 rows per box: array 1 uses rows 0–41 and array 2 uses rows 42–83, so
				// box nn of array 1 starts at row nn·6. Only seven boxes per array fit, because an
				// eighth would start at row 42.
				if (bArr1 == true)
				{
					for (nn = 0; nn < SpData.IPValue[2]; nn++)
					{
						if (bArr1Flown == true)
							T1 = Arr1Boxes[nn];
						else
							T1 = AllBox1[nn];
						if ((int)T1 <= (int)BoxTypes.TrueSoB118)
						{
							// A 10-point box contributes points 9 down to 4, each offset by the
							// flown or ground top position and divided by m2Ft.
							for (n = 0; n < 6; n++)
							{
								nBoxNum = nn * 6 + n;
								if (bArr1Flown)
								{
									Pos[nBoxNum, 0] = (BoxesCoords1[nn, 9 - n].X + Arr1TopX) / m2Ft;
									Pos[nBoxNum, 1] = (BoxesCoords1[nn, 9 - n].Y + Arr1TopY) / m2Ft;
								}
								else
								{
									Pos[nBoxNum, 0] = (BoxesCoords1[nn, 9 - n].X + Arr1GrTopX) / m2Ft;
									Pos[nBoxNum, 1] = (BoxesCoords1[nn, 9 - n].Y + Arr1GrTopY) / m2Ft;
								}
							}
						}
						else
						{
							// A 4-point box gets one row at the midpoint of points 0 and 3, and
							// its other five rows are zeroed.
							nBoxNum = nn * 6;
							if (bArr1Flown)
							{
								Pos[nBoxNum, 0] = ((BoxesCoords1[nn, 0].X + BoxesCoords1[nn, 3].X) / 2 + Arr1TopX) / m2Ft;
								Pos[nBoxNum, 1] = ((BoxesCoords1[nn, 0].Y + BoxesCoords1[nn, 3].Y) / 2 + Arr1TopY) / m2Ft;
							}
							else
							{
								Pos[nBoxNum, 0] = ((BoxesCoords1[nn, 0].X + BoxesCoords1[nn, 3].X) / 2 + Arr1GrTopX) / m2Ft;
								Pos[nBoxNum, 1] = ((BoxesCoords1[nn, 0].Y + BoxesCoords1[nn, 3].Y) / 2 + Arr1GrTopY) / m2Ft;
							}
							for (n = 1; n < 6; n++)
							{
								nBoxNum++;
								Pos[nBoxNum, 0] = 0;
								Pos[nBoxNum, 1] = 0;
							}
						}
					}
					// Rows for unused box slots up to seven are zeroed, so values from an earlier,
					// larger layout do not remain.
					if (SpData.IPValue[2] < 7)
					{
						for (nn = SpData.IPValue[2]; nn < 7; nn++)
						{
							for (n = 0; n < 6; n++)
							{
								nBoxNum = nn * 6 + n;
								Pos[nBoxNum, 0] = 0;
								Pos[nBoxNum, 1] = 0;
							}
						}
					}
				}
				else
				{
					for (nn = 0; nn < 7; nn++)
					{
						for (n = 0; n < 6; n++)
						{
							nBoxNum = nn * 6 + n;
							Pos[nBoxNum, 0] = 0;
							Pos[nBoxNum, 1] = 0;
						}
					}
				}
				if (bArr2 == true)
				{
					for (nn = 0; nn < SpData.IPValue[3]; nn++)
					{
						if (bArr2Flown == true)
							T1 = Arr2Boxes[nn];
						else
							T1 = AllBox2[nn];
						if ((int)T1 <= (int)BoxTypes.TrueSoB118)
						{
							for (n = 0; n < 6; n++)
							{
								// Array 2 box nn starts at row 42 + nn·6, so its box 1 occupies
								// rows 48–53.
								nBoxNum = 42 + nn * 6 + n;
								if (bArr2Flown)
								{
									Pos[nBoxNum, 0] = (BoxesCoords2[nn, 9 - n].X + Arr2TopX) / m2Ft;
									Pos[nBoxNum, 1] = (BoxesCoords2[nn, 9 - n].Y + Arr2TopY) / m2Ft;
								}
								else
								{
									Pos[nBoxNum, 0] = (BoxesCoords2[nn, 9 - n].X + Arr2GrTopX) / m2Ft;
									Pos[nBoxNum, 1] = (BoxesCoords2[nn, 9 - n].Y + Arr2GrTopY) / m2Ft;
								}
							}
						}
						else
						{
							nBoxNum = 42 + nn * 6;
							if (bArr2Flown)
							{
								Pos[nBoxNum, 0] = ((BoxesCoords2[nn, 0].X + BoxesCoords2[nn, 3].X) / 2 + Arr2TopX) / m2Ft;
								Pos[nBoxNum, 1] = ((BoxesCoords2[nn, 0].Y + BoxesCoords2[nn, 3].Y) / 2 + Arr2TopY) / m2Ft;
							}
							else
							{
								Pos[nBoxNum, 0] = ((BoxesCoords2[nn, 0].X + BoxesCoords2[nn, 3].X) / 2 + Arr2GrTopX) / m2Ft;
								Pos[nBoxNum, 1] = ((BoxesCoords2[nn, 0].Y + BoxesCoords2[nn, 3].Y) / 2 + Arr2GrTopY) / m2Ft;
							}
							for (n = 1; n < 6; n++)
							{
								nBoxNum++;
								Pos[nBoxNum, 0] = 0;
								Pos[nBoxNum, 1] = 0;
							}
						}
					}
					if (SpData.IPValue[3] < 7)
					{
						for (nn = SpData.IPValue[3]; nn < 7; nn++)
						{
							for (n = 0; n < 6; n++)
							{
								nBoxNum = 42 + nn * 6 + n;
								Pos[nBoxNum, 0] = 0;
								Pos[nBoxNum, 1] = 0;
							}
						}
					}
				}
				else
				{
					for (nn = 0; nn < 7; nn++)
					{
						for (n = 0; n < 6; n++)
						{
							nBoxNum = 42 + nn * 6 + n;
							Pos[nBoxNum, 0] = 0;
							Pos[nBoxNum, 1] = 0;
						}
					}
				}

				// All 84 rows are sent at once, including the zeroed ones.
				SetCompPositions(Pos);

				//----------------- Debiug data -----------------------------------------
				if (bDebugTest)
				{
					string outS;
					// When debugging is on, the 14 × 6 = 84 position rows are written as "x, y"
					// text lines.
					using (System.IO.StreamWriter outFile = new System.IO.StreamWriter(@"C:\data\Poss.txt"))
					{
						for (nn = 0; nn < 14; nn++)
						{
							for (n = 0; n < 6; n++)
							{
								nBoxNum = nn * 6 + n;
								outS = Pos[nBoxNum, 0] + ", " + Pos[nBoxNum, 1];
								outFile.WriteLine(outS);
							}
						}
					}
				}
				//----------------------------------------------------------------------
			}


			return true;
		}

		//===========================================================================
		//			   DLLFailed
		//---------------------------------------------------------------------------
		/// <summary>
		/// Message and function, used in DLL functions verification
		/// </summary>
		/// <returns>Returns false</returns>
		private bool DLLFailed(string Str)
		{
			// The library handle is released and false is always returned.
			System.Windows.Forms.MessageBox.Show(Str);
			FreeLibrary(hDll);
			return false;
		}
		//==========================================================================
		#endregion
	}

}
