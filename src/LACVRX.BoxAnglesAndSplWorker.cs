/*
 * Computes the fan of 1-degree sound-ray angles that covers the drawn planes as seen from one or
 * two arrays, then smooths and tracks the peak of computed result columns, and drives the
 * background SPL run. CalcBoxAngs fills BoxAngles and BoxPoints and returns their count n. It also
 * sets AngB1/AngB2, the front and back plane indices nHstPl/nHendPl, and the range nGrSt..nGrEnd.
 * SmoothISO reads nGrSt..nGrEnd, so CalcBoxAngs must run first. The worker handlers run
 * CalcSPL_BGW off the UI thread, report progress, and on completion log errors, restart a pending
 * run, or set bDataSPL and call StartFRcalc.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using System.IO;
using System.Text;

namespace ZALROTO
{
	public partial class LACVRX : Form
	{
		/// <summary>
		/// Returns the number of ray angles generated, or 0 when no plane is drawn; in that case
		/// BoxAngles, BoxPoints and the other outputs are left untouched.
		/// </summary>
		int CalcBoxAngs()
		{
			int i;
			float f_PlHxAng, f_PlHyAng;
			float f_Arr1TopX = 0.0f, f_Arr1TopY = 0.0f;
			float f_Arr2TopX = 0.0f, f_Arr2TopY = 0.0f;
			float as1 = 0.0f, as2 = 0.0f, as3 = 0.0f, as4 = 0.0f, as1_, as2_;
			float angMin = 0.0f, angMax = 0.0f;
			int nPlanes;

			double cosd;
			double sind;

			nPlanes = 0;

			// нужно учесть число задействованных секций.
			for (i = 0; i < 4; i++)
			{
				if (bDrawPL[i] == true)
				{
					nPlanes++;
				}
			}
			if (nPlanes == 0)
			{
				return 0;
			}

			f_PlHxAng = 0.0f;
			f_PlHyAng = 0.0f;

			// With both arrays present, each array's top offset comes from its flown or ground
			// coordinates, and the reference point is built from the last box of each array.
			if (bArr1 == true && bArr2 == true)
			{
				if (bArr1Flown == true)
				{
					f_Arr1TopX = Arr1TopX;
					f_Arr1TopY = Arr1TopY;
				}
				else
				{
					f_Arr1TopX = Arr1GrTopX;
					f_Arr1TopY = Arr1GrTopY;
				}

				if (bArr2Flown == true)
				{
					f_Arr2TopX = Arr2TopX;
					f_Arr2TopY = Arr2TopY;
				}
				else
				{
					f_Arr2TopX = Arr2GrTopX;
					f_Arr2TopY = Arr2GrTopY;
				}

				// найти точку пересечения первой и второй секций двух ЛАС:
				PointF p_Arr1 = new PointF(BoxesCoords1[nArr1BoxNum - 1, 3].X + f_Arr1TopX,
					BoxesCoords1[nArr1BoxNum - 1, 3].Y + f_Arr1TopY); // вспомогательная точка ЛАС 1
				PointF p_Arr2 = new PointF(BoxesCoords2[nArr2BoxNum - 1, 3].X + f_Arr2TopX,
					BoxesCoords2[nArr2BoxNum - 1, 3].Y + f_Arr2TopY); // вспомогательная точка ЛАС 2

				// Rotates the vector from the left point to the right point by 60 degrees about
				// the left point; e.g. left (0,0), right (2,0) gives (1, 1.732), the third corner
				// of an equilateral triangle.
				cosd = System.Math.Cos(60.0 * DegRad);
				sind = System.Math.Sin(60.0 * DegRad);
				if (p_Arr2.X > p_Arr1.X)
				{
					float x, y;
					x = p_Arr2.X - p_Arr1.X;
					y = p_Arr2.Y - p_Arr1.Y;
					f_PlHxAng = (float)(p_Arr1.X + x * cosd - y * sind);
					f_PlHyAng = (float)(p_Arr1.Y + x * sind + y * cosd);
				}
				else
				{
					float x, y;
					x = p_Arr1.X - p_Arr2.X;
					y = p_Arr1.Y - p_Arr2.Y;
					f_PlHxAng = (float)(p_Arr2.X + x * cosd - y * sind);
					f_PlHyAng = (float)(p_Arr2.Y + x * sind + y * cosd);
				}
				if (nPlanes == 1)
				{
					for (i = 0; i < 4; i++)
					{
						if (bDrawPL[i] == true)
						{
							// PlaneCoords rows hold x1, x2, y1, y2, so (as1,as2) is the plane's
							// first end and (as3,as4) its second end.
							as1 = PlaneCoords[i, 0];
							as2 = PlaneCoords[i, 2];
							as3 = PlaneCoords[i, 1];
							as4 = PlaneCoords[i, 3];

							break;
						}
					}
					// Y differences are taken as reference minus point, so a point with smaller Y
					// than the reference gets a positive angle; the second end gives angMin and
					// the first end gives angMax.
					angMin = (float)(System.Math.Atan2(f_PlHyAng - as4, as3 - f_PlHxAng) / DegRad);
					angMax = (float)(System.Math.Atan2(f_PlHyAng - as2, as1 - f_PlHxAng) / DegRad);
				}
				else
				{
					// With several drawn planes, angMin is the smallest second-end angle and
					// angMax the largest first-end angle over all of them, seeded from the first
					// drawn plane.
					bool first = true;

					for (i = 0; i < 4; i++)
					{
						if (bDrawPL[i] == true)
						{
							as1 = PlaneCoords[i, 0];
							as2 = PlaneCoords[i, 2];
							as3 = PlaneCoords[i, 1];
							as4 = PlaneCoords[i, 3];

							as1_ = (float)(System.Math.Atan2(f_PlHyAng - as4, as3 - f_PlHxAng) / DegRad);
							as2_ = (float)(System.Math.Atan2(f_PlHyAng - as2, as1 - f_PlHxAng) / DegRad);

							if (first)
							{
								angMin = as1_;
								angMax = as2_;
								first = false;
							}
							else
							{
								if (angMin > as1_)
								{
									angMin = as1_;
								}
								if (angMax < as2_)
								{
									angMax = as2_;
								}
							}
						}
					}
					
				}
			}
			else
			{

				// Only one array is present here (or none, leaving angMin and angMax at 0); the
				// same angle rules apply, but angMin is measured from the array top rather than
				// the last box point.
				if (bArr1 == true)
				{
					if (bArr1Flown == true)
					{
						f_Arr1TopX = Arr1TopX;
						f_Arr1TopY = Arr1TopY;
					}
					else
					{
						f_Arr1TopX = Arr1GrTopX;
						f_Arr1TopY = Arr1GrTopY;
					}
					
					if (Arr1Boxes[i] <= BoxTypes.LACLT)
					{
						f_PlHxAng = BoxesCoords1[nArr1BoxNum - 1, 3].X + f_Arr1TopX;
						f_PlHyAng = BoxesCoords1[nArr1BoxNum - 1, 3].Y + f_Arr1TopY;
					}
					else
					{
						f_PlHxAng = BoxesCoords1[nArr1BoxNum - 1, 3].X + f_Arr1TopX;
						f_PlHyAng = BoxesCoords1[nArr1BoxNum - 1, 3].Y + f_Arr1TopY;
					}
					if (nPlanes == 1)
					{
						for (i = 0; i < 4; i++)
						{
							if (bDrawPL[i] == true)
							{
								as1 = PlaneCoords[i, 0];
								as2 = PlaneCoords[i, 2];
								as3 = PlaneCoords[i, 1];
								as4 = PlaneCoords[i, 3];

								break;
							}
						}
						angMin = (float)(System.Math.Atan2(f_Arr1TopY - as4, as3 - f_Arr1TopX) / DegRad);
						angMax = (float)(System.Math.Atan2(f_PlHyAng - as2, as1 - f_PlHxAng) / DegRad);
					}
					else
					{
						bool first = true;
						for (i = 0; i < 4; i++)
						{
							if (bDrawPL[i] == true)
							{
								as1 = PlaneCoords[i, 0];
								as2 = PlaneCoords[i, 2];
								as3 = PlaneCoords[i, 1];
								as4 = PlaneCoords[i, 3];

								as1_ = (float)(System.Math.Atan2(f_Arr1TopY - as4, as3 - f_Arr1TopX) / DegRad);
								as2_ = (float)(System.Math.Atan2(f_PlHyAng - as2, as1 - f_PlHxAng) / DegRad);
								if (first)
								{
									angMin = as1_;
									angMax = as2_;
									first = false;
								}
								else
								{
									if (angMin > as1_)
									{
										angMin = as1_;
									}
									if (angMax < as2_)
									{
										angMax = as2_;
									}
								}
							}
						}
					}
				}
				if (bArr2 == true)
				{
					if (bArr2Flown == true)
					{
						f_Arr2TopX = Arr2TopX;
						f_Arr2TopY = Arr2TopY;
					}
					else
					{
						f_Arr2TopX = Arr2GrTopX;
						f_Arr2TopY = Arr2GrTopY;
					}
					f_PlHxAng = BoxesCoords2[nArr2BoxNum - 1, 3].X + f_Arr2TopX;
					f_PlHyAng = BoxesCoords2[nArr2BoxNum - 1, 3].Y + f_Arr2TopY;

					if (nPlanes == 1)
					{
						for (i = 0; i < 4; i++)
						{
							if (bDrawPL[i] == true)
							{
								as1 = PlaneCoords[i, 0];
								as2 = PlaneCoords[i, 2];
								as3 = PlaneCoords[i, 1];
								as4 = PlaneCoords[i, 3];

								break;
							}
						}
						angMin = (float)(System.Math.Atan2(f_Arr2TopY - as4, as3 - f_Arr2TopX) / DegRad);
						angMax = (float)(System.Math.Atan2(f_PlHyAng - as2, as1 - f_PlHxAng) / DegRad);
					}
					else
					{
						bool first = true;
						for (i = 0; i < 4; i++)
						{
							if (bDrawPL[i] == true)
							{
								as1 = PlaneCoords[i, 0];
								as2 = PlaneCoords[i, 2];
								as3 = PlaneCoords[i, 1];
								as4 = PlaneCoords[i, 3];

								as1_ = (float)(System.Math.Atan2(f_Arr2TopY - as4, as3 - f_Arr2TopX) / DegRad);
								as2_ = (float)(System.Math.Atan2(f_PlHyAng - as2, as1 - f_PlHxAng) / DegRad);
								if (first)
								{
									angMin = as1_;
									angMax = as2_;
									first = false;
								}
								else
								{
									if (angMin > as1_)
									{
										angMin = as1_;
									}
									if (angMax < as2_)
									{
										angMax = as2_;
									}
								}
							}
						}
					}
				}
			}
			// view range
			float startA, endA;
			// The view range pads the plane span by 30 degrees on each side; e.g. angMin -20 and
			// angMax 40 give -50..70.
			startA = angMin - 30.0f;
			endA = angMax + 30.0f;
			AngB1 = -SA1;

			float tmp;
			tmp = -SA1;
			// With both arrays, AngB1 is the negation of the smaller of SA1 and SA2, and AngB2 is
			// the larger of the two per-array end angles.
			if (bArr1 == true && bArr2 == true)
			{
				if (SA1 < SA2)
				{
					AngB1 = -SA1;
				}
				else
				{
					AngB1 = -SA2;
				}
				
				// Each adjacent pair of boxes whose types are both at most LACLT adds 15 degrees;
				// e.g. SA1 = 10 and four such boxes give -10 + 3*15 = 35.
				float t1 = -SA1;
				for (i = 1; i < nArr1BoxNum; i++)
				{
					if (Arr1Boxes[i - 1] <= BoxTypes.LACLT &&
											Arr1Boxes[i] <= BoxTypes.LACLT)
					{
						t1 += 15.0f;
					}
				}
				float t2 = -SA2;
				for (i = 1; i < nArr2BoxNum; i++)
				{
					if (Arr2Boxes[i - 1] <= BoxTypes.LACLT &&
											Arr2Boxes[i] <= BoxTypes.LACLT)
					{
						t2 += 15.0f;
					}
				}
				if (t1 > t2)
				{
					tmp = t1;
				}
				else
				{
					tmp = t2;
				}
			}
			else
			{
				// For a single array the per-pair 15-degree steps are added to tmp, which starts
				// at -SA1.
				if (bArr1 == true)
				{
					for (i = 1; i < nArr1BoxNum; i++)
					{
						if (Arr1Boxes[i - 1] <= BoxTypes.LACLT &&
												Arr1Boxes[i] <= BoxTypes.LACLT)
						{
							tmp += 15.0f;
						}
					}
				}
				if (bArr2 == true)
				{
					for (i = 1; i < nArr2BoxNum; i++)
					{
						if (Arr2Boxes[i - 1] <= BoxTypes.LACLT &&
												Arr2Boxes[i] <= BoxTypes.LACLT)
						{
							tmp += 15.0f;
						}
					}
				}
			}
			AngB2 = tmp;

			// здесь нахождение переднего и заднего ряда

			nHstPl = 0;
			nHendPl = 0;

			float maxx = 0;
			double xx = 0;
			double xy = 0;

			double beg = 10;
			double end = -10;

			// Scans the drawn planes for the smallest (beg) and largest (end) end angle as seen
			// from each array top; nHstPl and nHendPl record the plane index of each. An array not
			// in use leaves xx and xy at their previous values, starting at 0.
			for (i = 0; i < 4; ++i)
			{
				if (bDrawPL[i] == true)
				{
					if (bArr1)
					{
						xx = System.Math.Atan2(f_Arr1TopY - PlaneCoords[i, 2], PlaneCoords[i, 0] - f_Arr1TopX) / DegRad;
						xy = System.Math.Atan2(f_Arr1TopY - PlaneCoords[i, 3], PlaneCoords[i, 1] - f_Arr1TopX) / DegRad;
					}
					if (beg > xx)
					{
						beg = xx;
						nHstPl = i;
					}
					if (beg > xy)
					{
						beg = xy;
						nHstPl = i;
					}

					if (end < xx)
					{
						end = xx;
						nHendPl = i;
					}
					if (end < xy)
					{
						end = xy;
						nHendPl = i;
					}
					
					if (bArr2)
					{
						xx = System.Math.Atan2(f_Arr2TopY - PlaneCoords[i, 2], PlaneCoords[i, 0] - f_Arr2TopX) / DegRad;
						xy = System.Math.Atan2(f_Arr2TopY - PlaneCoords[i, 3], PlaneCoords[i, 1] - f_Arr2TopX) / DegRad;
					}
					if (beg > xx)
					{
						beg = xx;
						nHstPl = i;
					}
					if (beg > xy)
					{
						beg = xy;
						nHstPl = i;
					}

					if (end < xx)
					{
						end = xx;
						nHendPl = i;
					}
					if (end < xy)
					{
						end = xy;
						nHendPl = i;
					}
					// nHstPl is also overwritten by the plane with the largest y2 (ties go to the
					// larger x2), so its final value is whichever assignment ran last in index
					// order.
					if (maxx < PlaneCoords[i, 3])
					{
						maxx = PlaneCoords[i, 3];
						nHstPl = i;
					}
					else if(maxx == PlaneCoords[i, 3] && PlaneCoords[i, 1] >= PlaneCoords[nHstPl, 1])
					{
						nHstPl = i;
					}
				}
			}
			PointF p1 = new PointF(PlaneCoords[nHendPl, 0], PlaneCoords[nHendPl, 2]);
			PointF p2 = new PointF(PlaneCoords[nHendPl, 1], PlaneCoords[nHendPl, 3]);
			PointF p3 = new PointF(PlaneCoords[nHstPl, 0], PlaneCoords[nHstPl, 2]);
			PointF p4 = new PointF(PlaneCoords[nHstPl, 1], PlaneCoords[nHstPl, 3]);

			float d1, d2;
			// Direction angles of the back and front plane segments; d2 limits the starting ray
			// angle below.
			d1 = (float)(System.Math.Atan2(p2.Y - p1.Y, p2.X - p1.X) / DegRad);
			d2 = (float)(System.Math.Atan2(p4.Y - p3.Y, p4.X - p3.X) / DegRad);

			int t;

			// Rays per box; e.g. 8 flown boxes on a single array give n = 120.
			int nnvSw = 15; // выбрать

			int n = 0;
			
			if (bArr1 == true && bArr2 == true)
			{
				// With both arrays, n covers AngB1..AngB2 in 1-degree steps; e.g. -10..35 gives
				// 46.
				n = (int)((AngB2 - AngB1) + 1.0f);
			}
			else
			{
				if (bArr1 == true)
				{
					if (bArr1Flown == true)
					{
						n = (nArr1BoxNum * nnvSw);
					}
					else
					{
						n = (nArr1BoxNumGr * nnvSw);
					}
				}
				if (bArr2 == true)
				{
					if (bArr2Flown == true)
					{
						n = (nArr2BoxNum * nnvSw);
					}
					else
					{
						n = (nArr2BoxNumGr * nnvSw);
					}
				}
			}
				
			int nBX1;
			int nBX3;

			float fAngSt1;
			float fAngEnd3;
			float fAngBx;

			nBX3 = 0;
			nBX1 = 0;
			// If the first box's start angle lies above the padded view start, extra 1-degree rays
			// are added; e.g. AngB1 -10, SA1 10 gives -11.33, and with startA -50, (int)
			// truncation gives -11 + 50 + 1 = 40.
			fAngSt1 = AngB1 - (2.0f * SA1) / (float)(nnvSw);
			if (fAngSt1 > startA)
			{
				nBX1 = (int)fAngSt1 - (int)startA + 1;
				n = n + nBX1;
			}
			// The end extension uses array 1's box count (flown or ground) and adds rays until the
			// padded view end is reached.
			if (bArr1Flown == true)
			{
				fAngEnd3 = (AngB2 + ((30.0f * (nArr1BoxNum - 1)) / (float)(nnvSw)));
			}
			else
			{
				fAngEnd3 = (AngB2 + ((30.0f * (nArr1BoxNumGr - 1)) / (float)(nnvSw)));
			}
			if (fAngEnd3 < endA)
			{
				nBX3 = (int)(endA) - (int)(fAngEnd3) + 1;
				n = n + nBX3;
			}
			// The starting angle is the larger of startA and 5 - d2.
			if (startA < -(d2 -5))
			{
				fAngBx = -d2 + 5;
			}
			else
			{
				fAngBx = startA;
			}

			// main angles
			BoxPoints = new PointF[n];
			BoxAngles = new float[n];
			// The start is truncated to a whole degree and each following ray steps by +1, so
			// every angle is an integer; e.g. -47.6 gives -47, -46, ...
			BoxAngles[0] = (int)(fAngBx);

			PointF a;

			a = new PointF();
			float sr = 0.0f;

			// Both arrays sweep around the 60-degree reference point with radius Arr1R; a single
			// array uses its own center and radius.
			if (bArr1 == true && bArr2 == true)
			{
				a = new PointF(f_PlHxAng, f_PlHyAng);
				sr = Arr1R;
			}
			else
			{
				if (bArr1 == true)
				{
					a = Arr1Center;
					sr = Arr1R;
				}
				if (bArr2 == true)
				{
					a = Arr2Center;
					sr = Arr2R;
				}
			}

			BoxPoints[0].X = (float)(a.X + sr * System.Math.Cos(BoxAngles[0] * DegRad));
			// Y subtracts the sine, matching the Y convention of the Atan2 calls above.
			BoxPoints[0].Y = (float)(a.Y - sr * System.Math.Sin(BoxAngles[0] * DegRad));
			t = 1;
			for (i = t; i < n; i++)
			{
				BoxAngles[i] = BoxAngles[i - 1] + 1.0f;
				
				BoxPoints[i].X = (float)(a.X + sr * System.Math.Cos(BoxAngles[i] * DegRad));
				BoxPoints[i].Y = (float)(a.Y - sr * System.Math.Sin(BoxAngles[i] * DegRad));
			}
			// The whole ray range is marked for later processing; SmoothISO reads nGrSt and
			// nGrEnd.
			nGrSt = 0;
			nGrEnd = n; // базовый

			return n;

		}
		// (по rel. 11.32.1f) - после расчета усреднить в диапазоне углов под весь ЛАС
		void SmoothISO(float [,] R, float [,] Rsm, float[] RsmMax, int Ind)
		{
			// Writes a smoothed copy of column Ind of R into Rsm over rows nGrSt..nGrEnd-1,
			// picking the method by nSm, and stores the column peak in RsmMax[Ind]. The peak
			// starts at 0, so an all-negative column reports 0; any other nSm value only resets
			// the peak.
			int i, end;

			RsmMax[Ind] = 0.0f;
			// Не сглаживать!
			if (nSm == 0)
			{
				for (i = nGrSt; i < nGrEnd; i++)
				{
					// A plain copy stops early once R has no more rows.
					if (i >= R.GetLength(0))
						return;
					Rsm[i, Ind] = R[i, Ind];
					if (RsmMax[Ind] < Rsm[i, Ind])
					{
						RsmMax[Ind] = Rsm[i, Ind];
					}
				}
			}
			// проверка с помощью сглаживания - левая/правая точки считаются в 1/3 и 2/3
			// промежуточная - в 3/3
			else if (nSm == 1)
			{
				// Endpoints are copied unsmoothed; interior points blend with weights
				// 0.15/0.7/0.15 summing to 1, e.g. 10,20,10 gives 0.15*20 + 0.7*20 = 17.
				Rsm[nGrSt, Ind] = R[nGrSt, Ind];
				if (RsmMax[Ind] < Rsm[nGrSt, Ind])
				{
					RsmMax[Ind] = Rsm[nGrSt, Ind];
				}
				end = (nGrEnd - 1);
				bool cont = true;
				for (i = nGrSt + 1; i < end; i++)
				{
					if (i + 1 >= R.GetLength(0))
					{
						cont = false;
						break;
					}
					Rsm[i, Ind] = 0.15f * (R[i - 1, Ind] + R[i + 1, Ind]) + 0.7f * R[i, Ind];
					if (RsmMax[Ind] < Rsm[i, Ind])
					{
						RsmMax[Ind] = Rsm[i, Ind];
					}
				}
				// If the loop stopped at R's row limit, the last row is not written.
				if (cont)
				{
					Rsm[nGrEnd - 1, Ind] = R[nGrEnd - 1, Ind];
					if (RsmMax[Ind] < Rsm[nGrEnd - 1, Ind])
					{
						RsmMax[Ind] = Rsm[nGrEnd - 1, Ind];
					}
				}
			}
			// методом трех точек
			else if (nSm == 2)
			{
				Rsm[nGrSt, Ind] = R[nGrSt, Ind];
				if (RsmMax[Ind] < Rsm[nGrSt, Ind])
				{
					RsmMax[Ind] = Rsm[nGrSt, Ind];
				}
				end = (nGrEnd - 1);
				bool cont = true;
				for (i = nGrSt + 1; i < end; i++)
				{
					if (i + 1 >= R.GetLength(0))
					{
						cont = false;
						break;
					}
					// Each interior point is the plain mean of itself and its two neighbours.
					Rsm[i, Ind] = (R[i - 1, Ind] + R[i, Ind] + R[i + 1, Ind]) / 3.0f;
					if (RsmMax[Ind] < Rsm[i, Ind])
					{
						RsmMax[Ind] = Rsm[i, Ind];
					}
				}
				if (cont)
				{
					Rsm[nGrEnd - 1, Ind] = R[nGrEnd - 1, Ind];
					if (RsmMax[Ind] < Rsm[nGrEnd - 1, Ind])
					{
						RsmMax[Ind] = Rsm[nGrEnd - 1, Ind];
					}
				}
			}
			// методом пяти точек
			else if(nSm == 3)
			{
				Rsm[nGrSt, Ind] = R[nGrSt, Ind];
				// The second and second-to-last points use a three-point mean, because the
				// five-point window does not fit there; this needs at least three rows in the
				// range.
				Rsm[nGrSt + 1, Ind] = (R[nGrSt, Ind] + R[nGrSt + 1, Ind] + R[nGrSt + 2, Ind]) / 3.0f;
				if (RsmMax[Ind] < Rsm[nGrSt, Ind])
				{
					RsmMax[Ind] = Rsm[nGrSt, Ind];
				}
				if (RsmMax[Ind] < Rsm[nGrSt + 1, Ind])
				{
					RsmMax[Ind] = Rsm[nGrSt + 1, Ind];
				}
				end = (nGrEnd - 2);
				bool cont = true;
				for (i = nGrSt + 2; i < end; i++)
				{
					if (i + 2 >= R.GetLength(0))
					{
						cont = false;
						break;
					}
					// Weights are 1/8, 1/4, 1/4, 1/4, 1/8, summing to 1.
					Rsm[i, Ind] = (R[i - 1, Ind] + R[i, Ind] + R[i + 1, Ind]) / 4.0f + 
						(R[i - 2, Ind] + R[i + 2, Ind]) / 8.0f;
					if (RsmMax[Ind] < Rsm[i, Ind])
					{
						RsmMax[Ind] = Rsm[i, Ind];
					}
				}
				if (cont)
				{
					Rsm[nGrEnd - 2, Ind] = (R[nGrEnd - 1, Ind] + R[nGrEnd - 2, Ind] + R[nGrEnd - 3, Ind]) / 3.0f;
					Rsm[nGrEnd - 1, Ind] = R[nGrEnd - 1, Ind];
					if (RsmMax[Ind] < Rsm[nGrEnd - 2, Ind])
					{
						RsmMax[Ind] = Rsm[nGrEnd - 2, Ind];
					}
					if (RsmMax[Ind] < Rsm[nGrEnd - 1, Ind])
					{
						RsmMax[Ind] = Rsm[nGrEnd - 1, Ind];
					}
				}
			}
			// методом семи точек
			else if (nSm == 4)
			{
				Rsm[nGrSt, Ind] = R[nGrSt, Ind];
				Rsm[nGrSt + 1, Ind] = (R[nGrSt, Ind] + R[nGrSt + 1, Ind] + R[nGrSt + 2, Ind]) / 3.0f;
				if (RsmMax[Ind] < Rsm[nGrSt, Ind])
				{
					RsmMax[Ind] = Rsm[nGrSt, Ind];
				}
				if (RsmMax[Ind] < Rsm[nGrSt + 1, Ind])
				{
					RsmMax[Ind] = Rsm[nGrSt + 1, Ind];
				}
				end = (nGrEnd - 2);
				bool cont = true;
				for (i = nGrSt + 2; i < end; i++)
				{
					if (i + 2 >= R.GetLength(0))
					{
						cont = false;
						break;
					}
					// Each interior point is the equal-weight mean of five neighbours; the edges
					// are handled as in the previous branch.
					Rsm[i, Ind] = (R[i - 2, Ind] + R[i - 1, Ind] + R[i, Ind] + R[i + 1, Ind] + R[i + 2, Ind]) / 5.0f;
					if (RsmMax[Ind] < Rsm[i, Ind])
					{
						RsmMax[Ind] = Rsm[i, Ind];
					}
				}
				if (cont)
				{
					Rsm[nGrEnd - 2, Ind] = (R[nGrEnd - 1, Ind] + R[nGrEnd - 2, Ind] + R[nGrEnd - 3, Ind]) / 3.0f;
					Rsm[nGrEnd - 1, Ind] = R[nGrEnd - 1, Ind];
					if (RsmMax[Ind] < Rsm[nGrEnd - 1, Ind])
					{
						RsmMax[Ind] = Rsm[nGrEnd - 1, Ind];
					}
					if (RsmMax[Ind] < Rsm[nGrEnd - 2, Ind])
					{
						RsmMax[Ind] = Rsm[nGrEnd - 2, Ind];
					}
				}
			}
		}
		/// <summary>
		/// Runs on the worker thread; a false result from CalcSPL_BGW sets e.Cancel, which
		/// RunWorkerCompleted sees as Cancelled.
		/// </summary>
		void bgWorkerSPL_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			if(CalcSPL_BGW() == false)
			{
				e.Cancel = true;
			}
		}

		void bgWorkerSPL_ProgressChanged(object sender,
					System.ComponentModel.ProgressChangedEventArgs e)
		{
			// disallow overflow
			int t = e.ProgressPercentage;

			// Caps progress at 100 before it reaches the label and progress bar; values below 0
			// are not clamped.
			if (t > 100)
				t = 100;

			lblProgress.Text = "Progress: " + t.ToString() + " %";
			pbProgress.Value = t;
		}

		/// <summary>
		/// Checks in a fixed order: an error ends handling after logging, then a pending restart,
		/// and only then is the result recorded.
		/// </summary>
		void bgWorkerSPL_RunWorkerCompleted(object sender,
						System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// If the run failed - произошла ошибка
			if (e.Error != null)
			{
				MessageBox.Show("BGW ERROR: " + e.Error.Message);
				//generating error log
				string errorPath;
				// The log is appended to next to the executable with a timestamp; any failure
				// while writing it is ignored.
				errorPath = Application.StartupPath + @"\Error.log";
				StringBuilder errorBuilder;
				errorBuilder = new StringBuilder();
				errorBuilder.Append("BGW SPL ERROR\n");
				errorBuilder.Append("Exception Name: ");
				errorBuilder.Append(e.Error.GetType().Name);
				errorBuilder.Append("\n");
				errorBuilder.Append("Message: ");
				errorBuilder.Append(e.Error.Message);
				errorBuilder.Append("\n");
				errorBuilder.Append("Call Stack: ");
				errorBuilder.Append(e.Error.StackTrace); // метод программы, вызвавший исключение
				errorBuilder.Append("\n");
				errorBuilder.Append("Source: ");
				if (e.Error.Source == null)
				{
					errorBuilder.Append("null");
					errorBuilder.Append("\n");
				}
				else
				{
					errorBuilder.Append(e.Error.Source); // CommonLanguageRuntimeLibrary
					errorBuilder.Append("\n");
				}
				errorBuilder.Append("Method: "); // метод программы.  
				// The method that throws the current exception is identified by this
				// method. 
				if (e.Error.TargetSite == null)
				{
					errorBuilder.Append("null");
					errorBuilder.Append("\n");
				}
				else
				{
					errorBuilder.Append(e.Error.TargetSite.Name);
					errorBuilder.Append("\n");
				}

				try
				{
					StreamWriter errLog = new StreamWriter(errorPath, true);
					DateTime time = DateTime.Now;
					errLog.WriteLine(time);
					errLog.WriteLine(errorBuilder.ToString());
					errLog.Close();
				}
				catch (Exception)
				{

				}
				// After an error, bDataSPL keeps its old value and StartFRcalc is not called.
				return;
			}
			// A restart requested while the run was busy starts a fresh run, whether or not the run
			// saw the cancel before it ended. RunWorkerAsync is allowed here because the worker is
			// no longer busy once this event fires.
			if (restartWorkerSPL == true)
			{
				lblProgress.Text = "Progress:";
				pbProgress.Value = 0;
				
				restartWorkerSPL = false;
				bgWorkerSPL.RunWorkerAsync();
				return;
			}
			// fix ERROR - if arithmetic exception in thread calc
			if (e.Cancelled == true)
			{
				// A cancelled run marks the SPL data as missing, but StartFRcalc is still called
				// and the progress display reset in both cases.
				bDataSPL = false;
				
			}
			else
			{
				bDataSPL = true;
			}
			StartFRcalc();
			lblProgress.Text = "Progress:";
			lblProgress.Refresh();
			pbProgress.Value = 0;
			panelText.Refresh();
		}
	}
}
