/*
 * Draws the room's side view onto the panel's Graphics. It draws box outlines for one or two
 * arrays, a pole or tripod under a ground-stacked array, the room planes, optional overlays, plane
 * and target points, a frequency legend and an error banner. Every world point is shifted by the
 * minimum X/Y, scaled by Xint/Yint and flipped against panelRoom.Height, so larger world Y is
 * drawn higher. The shared Box and BoxSub point arrays are refilled for each polygon. bDrawPL is
 * written by the plane pass and read by the point pass, so the plane pass must run first.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace ZALROTO {
	public partial class LACVRX : Form {

		private void RoomGraph(Graphics gr)
		{
			// When array 1 is active, only its box count decides the early return; array 2's count
			// is checked only when array 1 is off. With neither array active, drawing goes on.
			if (bArr1) {
				if (bArr1Flown) {
					if (nArr1BoxNum == 0) return;
				} else {
					if (nArr1BoxNumGr == 0) return;
				}
			} else if (bArr2) {
				if (bArr2Flown) {
					if (nArr2BoxNum == 0) return;
				} else {
					if (nArr2BoxNumGr == 0) return;
				}
			}

			float xmax, ymax, ax, ay;
			int i, j, k;
			float X, Y;

			// The origin is scaled by m2Ft when nUnits is 2. A world point at (XMin, YMin) lands
			// at pixel x 0 and y panelRoom.Height, the bottom-left corner of the panel.
			float XMin = XGrmin;
			float YMin = YGrmin;
			if (nUnits == 2) {
				XMin *= m2Ft;
				YMin *= m2Ft;
			}
			Pen p = new Pen(Color.Black);
			try {
				// Рисуем приближенные прямоугольники боксов
				if (bArr1) {
					// A selected array is drawn offset by mXb/mYb instead of its stored top point,
					// so it follows that position.
					if (bArr1Sel) {
						X = mXb - XMin;
						Y = mYb - YMin;
					} else {
						if (bArr1Flown) {
							X = Arr1TopX - XMin;
							Y = Arr1TopY - YMin;
						} else {
							X = Arr1GrTopX - XMin;
							Y = Arr1GrTopY - YMin;
						}
					}
					if (bArr1Flown) {
						for (i = 0; i < nArr1BoxNum; i++) {
							// Boxes whose type value is below 3 use the 10-point outline Box; all
							// others use the 4-point outline BoxSub, taken from the first four
							// coordinates of the same row.
							if ((int)Arr1Boxes[i] < 3) {
								for (j = 0; j < 10; j++) {
									// Example: a coordinate X of 1 with offset 0.5 and Xint 100
									// gives pixel x 150. A coordinate Y of 2 with offset 0, Yint
									// 100 and a panel height of 400 gives pixel y 400 - 200 = 200.
									Box[j].X = (BoxesCoords1[i, j].X + X) * Xint;
									Box[j].Y = panelRoom.Height - (BoxesCoords1[i, j].Y + Y) * Yint;
								}
								gr.DrawPolygon(p, Box);
							} else {
								for (j = 0; j < 4; j++) {
									BoxSub[j].X = (BoxesCoords1[i, j].X + X) * Xint;
									BoxSub[j].Y = panelRoom.Height - (BoxesCoords1[i, j].Y + Y) * Yint;
								}
								gr.DrawPolygon(p, BoxSub);
							}
						}
					} else {
						// In the ground layout, BoxesCoords1 holds the nArr1BoxNumGr full boxes
						// first. The nArr1SubNumGr 4-point boxes follow at indices starting from
						// nArr1BoxNumGr, which is why k adds that count.
						for (i = 0; i < nArr1BoxNumGr; i++) {
							for (j = 0; j < 10; j++) {
								Box[j].X = (BoxesCoords1[i, j].X + X) * Xint;
								Box[j].Y = panelRoom.Height - (BoxesCoords1[i, j].Y + Y) * Yint;
							}
							gr.DrawPolygon(p, Box);
						}
						for (i = 0; i < nArr1SubNumGr; i++) {
							k = i + nArr1BoxNumGr;
							for (j = 0; j < 4; j++) {
								BoxSub[j].X = (BoxesCoords1[k, j].X + X) * Xint;
								BoxSub[j].Y = panelRoom.Height - (BoxesCoords1[k, j].Y + Y) * Yint;
							}
							gr.DrawPolygon(p, BoxSub);
						}
						if (bArr1Pole) {
							// With no 4-point boxes, a tripod is drawn. It has a vertical line
							// Htripod tall rising from the bottom point, and two legs from a point
							// a quarter of Htripod up down to the base level, 0.4 * Htripod to
							// either side.
							if (nArr1SubNumGr == 0) {
								PointF BotPointTripod1 = new PointF((Arr1GrBotX - XMin) * Xint, panelRoom.Height - (Arr1GrBotY - YMin) * Yint);
								PointF TopPointTripod1 = new PointF(BotPointTripod1.X, BotPointTripod1.Y - data.Htripod * Yint);
								gr.DrawLine(p, BotPointTripod1, TopPointTripod1);
								PointF BasePointTripod1 = new PointF(BotPointTripod1.X, panelRoom.Height - (Arr1GrBotY - YMin + 0.25f * data.Htripod) * Yint);
								PointF BasePoint1 = new PointF(BotPointTripod1.X + 0.4f * data.Htripod * Xint, BotPointTripod1.Y);
								gr.DrawLine(p, BasePointTripod1, BasePoint1);
								BasePoint1 = new PointF(BotPointTripod1.X - 0.4f * data.Htripod * Xint, BotPointTripod1.Y);
								gr.DrawLine(p, BasePointTripod1, BasePoint1);
							} else {
								// With 4-point boxes present, a vertical line Hpole long is drawn
								// instead. It starts at the first corner of the first 4-point box
								// and is moved left by X915 or X918, depending on that box's type.
								float X915;
								if (Arr1SubGr[0] == BoxTypes.VRX915S) {
									X915 = data.X915;
								} else {
									X915 = data.X918;
								}

								PointF FPointPole1 = new PointF((BoxesCoords1[nArr1BoxNumGr, 0].X + X - X915) * Xint, panelRoom.Height - (BoxesCoords1[nArr1BoxNumGr, 0].Y + Y) * Yint);
								PointF SPointPole1 = new PointF(FPointPole1.X, panelRoom.Height - (BoxesCoords1[nArr1BoxNumGr, 0].Y + data.Hpole + Y) * Yint);
								gr.DrawLine(p, FPointPole1, SPointPole1);
							}
						}
					}
				}
				// Array 2 repeats the array 1 steps with its own fields; both arrays can be drawn
				// in the same call.
				if (bArr2) {
					if (bArr2Sel) {
						X = mXb - XMin;
						Y = mYb - YMin;
					} else {
						if (bArr2Flown) {
							X = Arr2TopX - XMin;
							Y = Arr2TopY - YMin;
						} else {
							X = Arr2GrTopX - XMin;
							Y = Arr2GrTopY - YMin;
						}
					}
					if (bArr2Flown) {
						for (i = 0; i < nArr2BoxNum; i++) {
							if ((int)Arr2Boxes[i] < 3) {
								for (j = 0; j < 10; j++) {
									Box[j].X = (BoxesCoords2[i, j].X + X) * Xint;
									Box[j].Y = panelRoom.Height - (BoxesCoords2[i, j].Y + Y) * Yint;
								}
								gr.DrawPolygon(p, Box);
							} else {
								for (j = 0; j < 4; j++) {
									BoxSub[j].X = (BoxesCoords2[i, j].X + X) * Xint;
									BoxSub[j].Y = panelRoom.Height - (BoxesCoords2[i, j].Y + Y) * Yint;
								}
								gr.DrawPolygon(p, BoxSub);
							}
						}
					} else {
						for (i = 0; i < nArr2BoxNumGr; i++) {
							for (j = 0; j < 10; j++) {
								Box[j].X = (BoxesCoords2[i, j].X + X) * Xint;
								Box[j].Y = panelRoom.Height - (BoxesCoords2[i, j].Y + Y) * Yint;
							}
							gr.DrawPolygon(p, Box);
						}
						for (i = 0; i < nArr2SubNumGr; i++) {
							k = i + nArr2BoxNumGr;
							for (j = 0; j < 4; j++) {
								BoxSub[j].X = (BoxesCoords2[k, j].X + X) * Xint;
								BoxSub[j].Y = panelRoom.Height - (BoxesCoords2[k, j].Y + Y) * Yint;
							}
							gr.DrawPolygon(p, BoxSub);
						}
						if (bArr2Pole) {
							if (nArr2SubNumGr == 0) {
								PointF BotPointTripod2 = new PointF((Arr2GrBotX - XMin) * Xint, panelRoom.Height - (Arr2GrBotY - YMin) * Yint);
								PointF TopPointTripod2 = new PointF(BotPointTripod2.X, BotPointTripod2.Y - data.Htripod * Yint);
								gr.DrawLine(p, BotPointTripod2, TopPointTripod2);
								PointF BasePointTripod2 = new PointF(BotPointTripod2.X, panelRoom.Height - (Arr2GrBotY - YMin + 0.25f * data.Htripod) * Yint);
								PointF BasePoint2 = new PointF(BotPointTripod2.X + 0.4f * data.Htripod * Xint, BotPointTripod2.Y);
								gr.DrawLine(p, BasePointTripod2, BasePoint2);
								BasePoint2 = new PointF(BotPointTripod2.X - 0.4f * data.Htripod * Xint, BotPointTripod2.Y);
								gr.DrawLine(p, BasePointTripod2, BasePoint2);
							} else {
								float X915;
								if (Arr2SubGr[0] == BoxTypes.VRX915S) {
									X915 = data.X915;
								} else {
									X915 = data.X918;
								}
								PointF FPointPole2 = new PointF((BoxesCoords2[nArr2BoxNumGr, 0].X + X - X915) * Xint, panelRoom.Height - (BoxesCoords2[nArr2BoxNumGr, 0].Y + Y) * Yint);
								PointF SPointPole2 = new PointF(FPointPole2.X, panelRoom.Height - (BoxesCoords2[nArr2BoxNumGr, 0].Y + data.Hpole + Y) * Yint);
								gr.DrawLine(p, FPointPole2, SPointPole2);
							}
						}
					}
				}
			} finally {
				p?.Dispose();
			}
			// Рисуем боковину помещения
			Color clr = Color.FromArgb(ListPlaneR, ListPlaneG, ListPlaneB);
			Pen p1 = new Pen(clr);
			try {
				p1.Width = 3f;
				// Each PlaneCoords row holds start X, end X, start Y and end Y in that order. A
				// row of all zeros counts as absent and sets bDrawPL false. A present plane is
				// drawn red when any of its four flags is set.
				for (i = 0; i < 4; i++) {
					if (PlaneCoords[i, 0] != 0 | PlaneCoords[i, 1] != 0 | PlaneCoords[i, 2] != 0 | PlaneCoords[i, 3] != 0) {
						bDrawPL[i] = true;
						if (bCntrPl[i] | bFrPl[i] | bRrPl[i] | bSel[i]) {
							p1.Color = Color.Red;
						} else {
							p1.Color = clr;
						}
						ax = PlaneCoords[i, 0];
						ay = PlaneCoords[i, 2];
						xmax = PlaneCoords[i, 1];
						ymax = PlaneCoords[i, 3];
						gr.DrawLine(p1, (ax - XMin) * Xint, panelRoom.Height - (ay - YMin) * Yint, (xmax - XMin) * Xint, panelRoom.Height - (ymax - YMin) * Yint);
					} else {
						bDrawPL[i] = false;
					}
				}
			} finally {
				p1?.Dispose();
			}

			// The overlays are drawn after the planes and before the points, so the points stay on
			// top of them.
			if (rbISO.Checked) {
				DrawIso(gr);
			}
			if (rbSPL1.Checked == true) {
				DrawSPL1(gr);
			}
			if (cbRays.Checked == true) {
				DrawRays(gr);
			}
			// Рисуем контрольные точки и точки стабилизации
			float R1 = 5f;
			float D1 = 2f * R1;
			float R2 = 4f;
			float D2 = 2f * R2;
			float R3 = R2 * 1.25f;
			float D3 = 2f * R3;

			using (Pen p2 = new Pen(Color.Black)) {
				p2.Width = 3f;
				if (bArr1Sel | bArr2Sel) {
					// target point
					gr.DrawEllipse(p2, new RectangleF((mXb - XMin) * Xint - R2, panelRoom.Height - (mYb - YMin) * Yint - R2, D2, D2));
				}
				for (i = 0; i < 4; i++) {
					if (bDrawPL[i]) {
						if (bFrPl[i]) {
							gr.DrawEllipse(p2, new RectangleF((PlaneCoords[i, 0] - XMin) * Xint - R1, panelRoom.Height - (PlaneCoords[i, 2] - YMin) * Yint - R1, D1, D1));
						}
						if (bRrPl[i]) {
							gr.DrawEllipse(p2, new RectangleF((PlaneCoords[i, 1] - XMin) * Xint - R1, panelRoom.Height - (PlaneCoords[i, 3] - YMin) * Yint - R1, D1, D1));
						}
						if (bCntrPl[i]) {
							// This is the midpoint of the plane. Example: X from 2 to 6 gives x0 =
							// 2 + 4/2 = 4.
							float x0 = (PlaneCoords[i, 1] - PlaneCoords[i, 0]) / 2 + PlaneCoords[i, 0];
							float y0 = (PlaneCoords[i, 3] - PlaneCoords[i, 2]) / 2 + PlaneCoords[i, 2];
							gr.DrawEllipse(p2, new RectangleF((x0 - XMin) * Xint - R1, panelRoom.Height - (y0 - YMin) * Yint - R1, D1, D1));
						}
						// This loop does not use i. It runs once for each plane with bDrawPL set
						// and draws nothing when no plane is drawn. Each point is an mXw/mYw
						// offset from the start point of plane nNumPlane[j].
						for (j = 0; j < 6; j++) {
							if (bFR[j]) {
								p2.Color = clrFR[j];
								float Xp = mXw[j] + PlaneCoords[nNumPlane[j], 0];
								float Yp = mYw[j] + PlaneCoords[nNumPlane[j], 2];
								if (j == nSelFR) {
									// selected freq's target point
									gr.DrawEllipse(p2, new RectangleF((Xp - XMin) * Xint - R3, panelRoom.Height - (Yp - YMin) * Yint - R3, D3, D3));
									// lblPos shows the raw value when nUnits is 1; otherwise the
									// value is divided by m2Ft.
									if (nUnits == 1) {
										if (rbCoords.Checked) lblPos.Text = "X: " + Xp.ToString(Form01) + Sep + " Y: " + Yp.ToString(Form01);
									} else {
										if (rbCoords.Checked) lblPos.Text = "X: " + (Xp / m2Ft).ToString(Form01) + Sep + " Y: " + (Yp / m2Ft).ToString(Form01);
									}
								} else gr.DrawEllipse(p2, new RectangleF((Xp - XMin) * Xint - R2, panelRoom.Height - (Yp - YMin) * Yint - R2, D2, D2));
							}
						}
						// The color is reset because the same pen draws the next plane's black
						// point circles.
						p2.Color = Color.Black;
					}
				}
			}

			// When coordinate mode is off, the lock point gets a gray circle of radius R2 and a
			// cross 16 px long in each direction.
			if (rbCoords.Checked == false) {
				Pen LockPointPen = new Pen(Color.DarkGray);
				try {
					LockPointPen.Width = 2f;
					gr.DrawEllipse(LockPointPen, new RectangleF((SLockX - XMin) * Xint - R2, panelRoom.Height - (SLockY - YMin) * Yint - R2, D2, D2));
					LockPointPen.Width = 1f;
					gr.DrawLine(LockPointPen, (SLockX - XMin) * Xint, panelRoom.Height - (SLockY - YMin) * Yint + 8, (SLockX - XMin) * Xint, panelRoom.Height - (SLockY - YMin) * Yint - 8);
					gr.DrawLine(LockPointPen, (SLockX - XMin) * Xint - 8, panelRoom.Height - (SLockY - YMin) * Yint, (SLockX - XMin) * Xint + 8, panelRoom.Height - (SLockY - YMin) * Yint);
				} finally {
					LockPointPen?.Dispose();
				}
			}

			// The legend lists the checked frequencies at the top right, one row every 17 px, each
			// right-aligned to the panel width. Pos_LForm1X ends 20 px left of the last checked
			// label.
			float Pos_LForm1X = 0;
			Font f = new Font("Arial", 10);
			try {
				using (Pen p3 = new Pen(Color.Black)) {
					p3.Width = 3f;
					float PY = 0;
					float PX = 0;
					string Fr1, Fr2, Fr3, Fr4;
					Fr1 = "";
					Fr2 = "";
					Fr3 = "";
					Fr4 = "";
					if (chbFreq1.Checked) {
						// The label is the Frequency entry at the chosen index followed by " Hz".
						Fr1 = Frequency[nFreqInd1] + " Hz";
						SizeF Size = gr.MeasureString(Fr1, f);
						PX = panelRoom.Width - Size.Width;
						gr.DrawString(Fr1, f, Brushes.Black, new PointF(PX, PY));
						Pos_LForm1X = PX - 20f;
						PY += 17f;
					}
					if (chbFreq2.Checked) {
						Fr2 = Frequency[nFreqInd2] + " Hz";
						SizeF Size = gr.MeasureString(Fr2, f);
						PX = panelRoom.Width - Size.Width;
						gr.DrawString(Fr2, f, Brushes.Black, new PointF(PX, PY));
						Pos_LForm1X = PX - 20f;
						if (Pos_LForm1X > PX - 20f)
							Pos_LForm1X = PX - 20;
						PY += 17f;
					}
					if (chbFreq3.Checked) {
						Fr3 = Frequency[nFreqInd3] + " Hz";
						SizeF Size = gr.MeasureString(Fr3, f);
						PX = panelRoom.Width - Size.Width;
						gr.DrawString(Fr3, f, Brushes.Black, new PointF(PX, PY));
						Pos_LForm1X = PX - 20f;
						if (Pos_LForm1X > PX - 20f)
							Pos_LForm1X = PX - 20;
						PY += 17f;
					}
					if (chbFreq4.Checked) {
						Fr4 = Frequency[nFreqInd4] + " Hz";
						SizeF Size = gr.MeasureString(Fr4, f);
						PX = panelRoom.Width - Size.Width;
						gr.DrawString(Fr4, f, Brushes.Black, new PointF(PX, PY));
						Pos_LForm1X = PX - 20f;
						if (Pos_LForm1X > PX - 20f)
							Pos_LForm1X = PX - 20;
					}
					// Each color bar starts at Pos_LForm1X and is 15 px long. Its y is 7, then 24,
					// 41 and 58 for further checked rows, which lines it up with the 17-px text
					// rows.
					PY = 0;
					if (chbFreq1.Checked) {
						PY += 7f;
						p3.Color = panelFrq1.BackColor;
						gr.DrawLine(p3, Pos_LForm1X, PY, Pos_LForm1X + 15f, PY);
						PY += 10;
					}
					if (chbFreq2.Checked) {
						PY += 7f;
						p3.Color = panelFrq2.BackColor;
						gr.DrawLine(p3, Pos_LForm1X, PY, Pos_LForm1X + 15f, PY);
						PY += 10f;
					}
					if (chbFreq3.Checked) {
						PY += 7f;
						p3.Color = panelFrq3.BackColor;
						gr.DrawLine(p3, Pos_LForm1X, PY, Pos_LForm1X + 15f, PY);
						PY += 10f;
					}
					if (chbFreq4.Checked) {
						PY += 7f;
						p3.Color = panelFrq4.BackColor;
						gr.DrawLine(p3, Pos_LForm1X, PY, Pos_LForm1X + 15f, PY);
					}
				}
			} finally {
				f?.Dispose();
			}

			//Выводим сообщение об ошибке
			if (bShowErr && ErrMessage.Length > 0) {
				// The height of a sample string sets the strip cleared in the panel's background
				// color. The error text is centred at half the panel width. The shared strForm is
				// left with center alignment afterwards.
				Font f1 = new Font("Arial", 12f, FontStyle.Regular);
				try {
					strForm.Alignment = StringAlignment.Center;
					SizeF Size = gr.MeasureString("Text", f1);
					gr.FillRectangle(new SolidBrush(panelRoom.BackColor), new Rectangle(0, 0, panelRoom.Width, (int)Size.Height + 1));
					gr.DrawString(ErrMessage, f1, Brushes.Red, new PointF(panelRoom.Width / 2, 0), strForm);
				} finally {
					f1?.Dispose();
				}
			}
		}

		/// <summary>
		/// Calls DrawArrayRays with 1 and/or 2 for each active array, in that order.
		/// </summary>
		private void DrawRays(Graphics gr)
		{
			if (bArr1 == true) {
				DrawArrayRays(1, gr);
			}
			if (bArr2 == true) {
				DrawArrayRays(2, gr);
			}
		}

	}
}
