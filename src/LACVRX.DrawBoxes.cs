/*
 * Renders one of two arrays, chosen by nArr (1, or anything else for array 2), as diagrams inside
 * a given rectangle of a Graphics surface. DrawBoxes draws a scaled side view. It copies the
 * chosen array's form fields into locals and computes one scale Kself and a horizontal origin
 * XminPl, which it stores on the form along with YmaxPl. It then draws the cabinet outlines from
 * precomputed coordinate tables. A flown array also gets its frames, holes and pickup points, and
 * a ground array gets its stand or pole. DrawTopFrame draws a top view of the frame with numbered
 * holes and the chosen pickup points, and DrawTextOffset draws text nudged 2 px. The coordinate
 * tables, counts and hole arrays must be filled before either method runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;



namespace ZALROTO
{
	/// <summary>
	/// Описание для LACVRX.
	/// </summary>
	public partial class LACVRX : System.Windows.Forms.Form {

		/// <summary>
		/// Every model point (X, Y) becomes screen point ((X − XminPl)·Kself + xx, (koef − Y)·Kself
		/// + yy), so model Y grows upward while screen Y grows downward.
		/// </summary>
		private void DrawBoxes(Graphics gr, int nArr, Rectangle rect)
		{
			int x, y, xc, yc, xSub, ySub;

			// shift     
			int shift = 5;

			// The drawing area is inset by shift on every side; a rect at (10,20) sized 200×100
			// gives a border at (15,25) sized 190×90.
			int xx = shift, yy = shift;
			xx += rect.Location.X;
			yy += rect.Location.Y;

			int width = rect.Width - 2 * shift, height = rect.Height - 2 * shift;

			Pen myPen;

			myPen = new Pen(Color.Black, 0.5f);
			try
			{
				gr.DrawRectangle(myPen, xx, yy, width, height);
			}
			finally
			{
				if (myPen != null) ((IDisposable)myPen).Dispose();
			}

			float ArrayHeight, ArrayDepth;
			// The array's height and depth are enlarged by half before fitting. A ground array on
			// a pole with no stand units also adds the stand height, so the stand drawn later
			// fits.
			if (nArr == 1)
			{
				ArrayHeight = ArrayHeight1 * 1.5F;
				ArrayDepth = ArrayDepth1 * 1.5F;
				if (!bArr1Flown && bArr1Pole && nArr1SubNumGr == 0) ArrayHeight += data.Htripod * 1.5F;
				YmaxPl = 3;
			}
			else
			{
				ArrayHeight = ArrayHeight2 * 1.5F;
				ArrayDepth = ArrayDepth2 * 1.5F;
				if (!bArr2Flown && bArr2Pole && nArr2SubNumGr == 0) ArrayHeight += data.Htripod * 1.5F;
				YmaxPl = 3;
			}

			float Kself, K1, K2;
			// K1 and K2 are pixels per model unit for each axis, and the smaller one keeps the
			// whole view inside the box. For example, height 90 with ArrayHeight 6 gives K1 = 15,
			// and width 190 with ArrayDepth 4 gives K2 = 47.5, so K1 is used.
			K1 = (float)height / ArrayHeight;
			K2 = (float)width / ArrayDepth;
			if (K1 <= K2)
			{
				// When height limits the scale, XminPl places the array's depth in the middle of
				// the wider visible span, shifted by XDmax. When width limits it, the origin sits
				// one unit left of minus the depth.
				Kself = K1;
				if (nArr == 1)
					XminPl = -(ArrayDepth1 + (float)width / Kself) / 2F + XDmax;
				else
					XminPl = -(ArrayDepth2 + (float)width / Kself) / 2F + XDmax;
			}
			else
			{
				Kself = K2;
				if (nArr == 1)
					XminPl = -(ArrayDepth1 + 1);
				else
					XminPl = -(ArrayDepth2 + 1);
			}

			// get variables
			bool bFlown;
			int nBoxNum, nBoxNumGr, nSubNumGr, nRrRPHoleChoice;
			BoxTypes[] Boxes, BoxesGr, SubGr;
			bool bPole, bPoleFront;
			PointF[,] BoxesCoords;
			float SAGr;
			FrameOptions Frame;
			float[] FrameX1, FrameY1, FrameX2, FrameY2;
			float[] THX, THY, BHX, BHY;
			//
			if (nArr == 1)
			{
				// Arrays are reference types, so these locals point at the same tables as the
				// form's fields; later code reads them through the locals only.
				bFlown = bArr1Flown;
				nBoxNum = nArr1BoxNum;
				nBoxNumGr = nArr1BoxNumGr;
				nSubNumGr = nArr1SubNumGr;
				Boxes = Arr1Boxes;
				BoxesGr = Arr1BoxesGr;
				SubGr = Arr1SubGr;
				BoxesCoords = BoxesCoords1;
				Frame = Arr1Frame;
				FrameX1 = TopFrameX1;
				FrameY1 = TopFrameY1;
				FrameX2 = BottomFrameX1;
				FrameY2 = BottomFrameY1;
				THX = THX1;
				THY = THY1;
				BHX = BHX1;
				BHY = BHY1;
				nRrRPHoleChoice = Arr1RrRPHoleChoice;
				bPole = bArr1Pole;
				bPoleFront = bArr1PoleFront;
				SAGr = SA1Gr;
			}
			else
			{
				bFlown = bArr2Flown;
				nBoxNum = nArr2BoxNum;
				nBoxNumGr = nArr2BoxNumGr;
				nSubNumGr = nArr2SubNumGr;
				Boxes = Arr2Boxes;
				BoxesGr = Arr2BoxesGr;
				SubGr = Arr2SubGr;
				BoxesCoords = BoxesCoords2;
				Frame = Arr2Frame;
				FrameX1 = TopFrameX2;
				FrameY1 = TopFrameY2;
				FrameX2 = BottomFrameX2;
				FrameY2 = BottomFrameY2;
				THX = THX2;
				THY = THY2;
				BHX = BHX2;
				BHY = BHY2;
				nRrRPHoleChoice = Arr2RrRPHoleChoice;
				bPole = bArr2Pole;
				bPoleFront = bArr2PoleFront;
				SAGr = SA2Gr;
			}

			// fly
			float koef = 1.5F;

			// The pen starts red but is drawn with the outline colour set below; all box polygons
			// share this one pen.
			Pen BluePen = new Pen(Color.Red);
			try
			{
				BluePen.Width = 1;
				BluePen.DashCap = DashCap.Flat;
				if (bFlown)
				{
					BluePen.Color = Color.Red;
					for (x = 0; x < nBoxNum; x++)
					{
						// Types up to VRX915 in enum order use the 10-point outline in Box, and
						// later types use the 4-point outline in BoxSub. Both are form-level
						// buffers overwritten for each cabinet.
						if (Boxes[x] <= BoxTypes.VRX915)
						{
							for (y = 0; y < 10; y++)
							{
								Box[y].X = (float)(BoxesCoords[x, y].X - XminPl) * Kself + xx;
								Box[y].Y = (float)(koef - BoxesCoords[x, y].Y) * Kself + yy;
							}
							gr.DrawPolygon(BluePen, Box);
						}
						else
						{
							for (y = 0; y < 4; y++)
							{
								BoxSub[y].X = (float)(BoxesCoords[x, y].X - XminPl) * Kself + xx;
								BoxSub[y].Y = (float)(koef - BoxesCoords[x, y].Y) * Kself + yy;
							}
							gr.DrawPolygon(BluePen, BoxSub);
						}
					}
				}
				else
				{
					// In a ground array the first nBoxNumGr rows of BoxesCoords hold full
					// cabinets. The next nSubNumGr rows hold 4-point outlines, which is why xSub
					// starts at nBoxNumGr.
					for (x = 0; x < nBoxNumGr; x++)
					{
						for (y = 0; y < 10; y++)
						{
							Box[y].X = (float)(BoxesCoords[x, y].X - XminPl) * Kself + xx;
							Box[y].Y = (float)(koef - BoxesCoords[x, y].Y) * Kself + yy;
						}
						gr.DrawPolygon(BluePen, Box);
					}
					for (x = 0; x < nSubNumGr; x++)
					{
						xSub = x + nBoxNumGr;
						for (y = 0; y < 4; y++)
						{
							BoxSub[y].X = (float)(BoxesCoords[xSub, y].X - XminPl) * Kself + xx;
							BoxSub[y].Y = (float)(koef - BoxesCoords[xSub, y].Y) * Kself + yy;
						}
						gr.DrawPolygon(BluePen, BoxSub);
					}
				}
			}
			finally
			{
				if (BluePen != null) ((IDisposable)BluePen).Dispose();
			}

			// cabinets and rigging points
			float x1 = 0, y1 = 0;
			// One four-point buffer is reused for the top frame and then the bottom frame.
			PointF[] p1Array = new PointF[4];
			//
			if (bFlown)
			{
				// cabinet
				if (Frame == FrameOptions.none || Frame == FrameOptions.BOTH)
				{
					Pen BlackPen = new Pen(Color.Black);
					try
					{
						BlackPen.DashCap = DashCap.Flat;
						// Each frame is a quadrilateral from four corner points mapped through the
						// common transform. Its nHoles rigging holes are then drawn as 2 px dots
						// centred on each hole.
						x1 = FrameX1[0]; y1 = FrameY1[0];
						p1Array[0] = new PointF((x1 - XminPl) * Kself + xx, (koef - y1) * Kself + yy);
						x1 = FrameX1[1]; y1 = FrameY1[1];
						p1Array[1] = new PointF((x1 - XminPl) * Kself + xx, (koef - y1) * Kself + yy);
						x1 = FrameX1[2]; y1 = FrameY1[2];
						p1Array[2] = new PointF((x1 - XminPl) * Kself + xx, (koef - y1) * Kself + yy);
						x1 = FrameX1[3]; y1 = FrameY1[3];
						p1Array[3] = new PointF((x1 - XminPl) * Kself + xx, (koef - y1) * Kself + yy);
						gr.DrawPolygon(BlackPen, p1Array);
						//
						for (x = 0; x < nHoles; x++)
						{
							PointF p1 = new PointF((THX[x] - XminPl) * Kself + xx - 1, (koef - THY[x]) * Kself + yy - 1);
							gr.FillEllipse(Brushes.Black, new RectangleF(p1, new SizeF(2, 2)));
						}
					}
					finally
					{
						if (BlackPen != null) ((IDisposable)BlackPen).Dispose();
					}
				}
				if (Frame == FrameOptions.BOTH)
				{
					Pen BlackPen = new Pen(Color.Black);
					try
					{
						BlackPen.DashCap = DashCap.Flat;
						// The bottom frame is drawn relative to the bottom-left outline point of
						// the array's last cabinet. This offset is added on top of the usual xx/yy
						// origin with the XminPl shift.
						xc = xx + (int)(BoxesCoords[nBoxNum - 1, 3].X * Kself);
						// Y is subtracted because model Y points up while screen Y points down.
						yc = yy - (int)(BoxesCoords[nBoxNum - 1, 3].Y * Kself);
						x1 = FrameX2[0]; y1 = FrameY2[0];
						p1Array[0] = new PointF((x1 - XminPl) * Kself + xc, (koef - y1) * Kself + yc);
						x1 = FrameX2[1]; y1 = FrameY2[1];
						p1Array[1] = new PointF((x1 - XminPl) * Kself + xc, (koef - y1) * Kself + yc);
						x1 = FrameX2[2]; y1 = FrameY2[2];
						p1Array[2] = new PointF((x1 - XminPl) * Kself + xc, (koef - y1) * Kself + yc);
						x1 = FrameX2[3]; y1 = FrameY2[3];
						p1Array[3] = new PointF((x1 - XminPl) * Kself + xc, (koef - y1) * Kself + yc);
						gr.DrawPolygon(BlackPen, p1Array);
						//
						for (x = 0; x < nHoles; x++)
						{
							PointF p1 = new PointF((BHX[x] - XminPl) * Kself + xx - 1, (koef - BHY[x]) * Kself + yy - 1);
							gr.FillEllipse(Brushes.Black, new RectangleF(p1, new SizeF(2, 2)));
						}
					}
					finally
					{
						if (BlackPen != null) ((IDisposable)BlackPen).Dispose();
					}
				}
				// points
				int PointDelta = 4;
				// Each pickup point is a vertical blue line from the point up to the top edge yy,
				// with a filled diamond at both ends whose half-diagonal is PointDelta pixels.
				Pen BluePen1 = new Pen(Color.Blue);
				try
				{
					if (rbSinglePointYes.Checked)
					{
						// In single-point mode the line runs from the axis point (X1, Y1) to X2 on
						// the top edge, so it can slant.
						PointF p1 = new PointF((SinglePointaxisX1 - XminPl) * Kself + xx, (koef - SinglePointaxisY1) * Kself + yy);
						PointF p2 = new PointF((SinglePointaxisX2 - XminPl) * Kself + xx, yy);
						gr.DrawLine(BluePen1, p1, p2);
						gr.FillPolygon(Brushes.Blue, new PointF[] {
						new PointF(p1.X, p1.Y + PointDelta),	
						new PointF(p1.X + PointDelta, p1.Y),
						new PointF(p1.X, p1.Y - PointDelta),
						new PointF(p1.X - PointDelta, p1.Y)});
						gr.FillPolygon(Brushes.Blue, new PointF[] {
						new PointF(p2.X, p2.Y + PointDelta),	
						new PointF(p2.X + PointDelta, p2.Y),
						new PointF(p2.X, p2.Y - PointDelta),
						new PointF(p2.X - PointDelta, p2.Y)});
					}
					else
					{
						if (Frame == FrameOptions.none || Frame == FrameOptions.BOTH)
						{
							// The front point is always the first top-frame hole when the top
							// frame is drawn.
							PointF p1 = new PointF((THX[0] - XminPl) * Kself + xx, (koef - THY[0]) * Kself + yy);
							PointF p2 = new PointF((THX[0] - XminPl) * Kself + xx, yy);
							gr.DrawLine(BluePen1, p1, p2);
							gr.FillPolygon(Brushes.Blue, new PointF[] {
							new PointF(p1.X, p1.Y + PointDelta),	
							new PointF(p1.X + PointDelta, p1.Y),
							new PointF(p1.X, p1.Y - PointDelta),
							new PointF(p1.X - PointDelta, p1.Y)});
							gr.FillPolygon(Brushes.Blue, new PointF[] {
							new PointF(p2.X, p2.Y + PointDelta),	
							new PointF(p2.X + PointDelta, p2.Y),
							new PointF(p2.X, p2.Y - PointDelta),
							new PointF(p2.X - PointDelta, p2.Y)});
						}
						if (Frame == FrameOptions.none)
						{
							// nRrRPHoleChoice is 1-based, so a choice of 3 reads hole index 2.
							PointF p1 = new PointF((THX[nRrRPHoleChoice - 1] - XminPl) * Kself + xx, (koef - THY[nRrRPHoleChoice - 1]) * Kself + yy);
							PointF p2 = new PointF((THX[nRrRPHoleChoice - 1] - XminPl) * Kself + xx, yy);
							gr.DrawLine(BluePen1, p1, p2);
							gr.FillPolygon(Brushes.Blue, new PointF[] {
							new PointF(p1.X, p1.Y + PointDelta),	
							new PointF(p1.X + PointDelta, p1.Y),
							new PointF(p1.X, p1.Y - PointDelta),
							new PointF(p1.X - PointDelta, p1.Y)});
							gr.FillPolygon(Brushes.Blue, new PointF[] {
							new PointF(p2.X, p2.Y + PointDelta),	
							new PointF(p2.X + PointDelta, p2.Y),
							new PointF(p2.X, p2.Y - PointDelta),
							new PointF(p2.X - PointDelta, p2.Y)});
						}
						if (Frame == FrameOptions.BOTH)
						{
							// With both frames, the second point is taken from bottom-frame hole
							// index 5 at a fixed position.
							PointF p1 = new PointF((BHX[5] - XminPl) * Kself + xx, (koef - BHY[5]) * Kself + yy);
							PointF p2 = new PointF((BHX[5] - XminPl) * Kself + xx, yy);
							gr.DrawLine(BluePen1, p1, p2);
							gr.FillPolygon(Brushes.Blue, new PointF[] {
							new PointF(p1.X, p1.Y + PointDelta),	
							new PointF(p1.X + PointDelta, p1.Y),
							new PointF(p1.X, p1.Y - PointDelta),
							new PointF(p1.X - PointDelta, p1.Y)});
							gr.FillPolygon(Brushes.Blue, new PointF[] {
							new PointF(p2.X, p2.Y + PointDelta),	
							new PointF(p2.X + PointDelta, p2.Y),
							new PointF(p2.X, p2.Y - PointDelta),
							new PointF(p2.X - PointDelta, p2.Y)});
						}
					}
				}
				finally
				{
					if (BluePen1 != null) ((IDisposable)BluePen1).Dispose();
				}
			}
			else
			// pole
			{
				if (bPole)
				{
					// pipe
					Pen BlackPen = new Pen(Color.Black);
					try
					{
						BlackPen.Width = 2;
						BlackPen.DashCap = DashCap.Flat;
						double r = 0;
						// With no stand units, a tripod stand is drawn under the last ground
						// cabinet; otherwise a pole is drawn at the first stand unit.
						if (nSubNumGr == 0)
						{
							double ff = 0, ddd;
							if (bPoleFront)
							{
								// The distance ff depends on the first ground cabinet's type and
								// on whether the pole is at the front or the rear. For a type
								// matching none of these branches, ff and r stay 0.
								if (BoxesGr[0] == BoxTypes.VRX928LA)
									ff = data.FS928;
								else if (BoxesGr[0] == BoxTypes.VRX932LA_1)
									ff = data.FS932LA;
								else if (BoxesGr[0] == BoxTypes.VRX932LAP)
									ff = data.FS932LAP;
							}
							else
							{
								if (BoxesGr[0] == BoxTypes.VRX928LA)
									ff = data.RS928;
								else if (BoxesGr[0] == BoxTypes.VRX932LA_1)
									ff = data.RS932LA;
								else if (BoxesGr[0] == BoxTypes.VRX932LAP)
									ff = data.RS932LAP;
							}
							if (BoxesGr[0] == BoxTypes.VRX932LAP || BoxesGr[0] == BoxTypes.VRX932LA_1)
								r = R932;
							else if (BoxesGr[0] == BoxTypes.VRX928LA)
								r = R928;
							//
							double sa11;
							ddd = SAGr * DegRad;
							// ddd starts at the array angle SAGr in radians and drops 15° per
							// extra cabinet; for example, SAGr = 10 with 3 cabinets gives 10 − 30
							// = −20°.
							if (nBoxNumGr > 1)
							{
								for (x = 1; x < nBoxNumGr; x++)
									ddd -= 15 * DegRad;
							}
							int nn = nBoxNumGr - 1;
							// ff is shortened by r·(1 − cos 7.5°), and the offset vector is turned
							// a further 7.5°. The negated vector is added to outline point 3 of
							// cabinet nn to find where the stand top sits.
							ff -= (float)(r * (1 - Math.Cos(7.5 * DegRad)));
							sa11 = ddd - 7.5 * DegRad;
							x1 = (float)(-ff * Math.Cos(sa11));
							y1 = (float)(-ff * Math.Sin(sa11));
							float xStand = BoxesCoords[nn, 3].X + x1, yStand = BoxesCoords[nn, 3].Y + y1;
							PointF p1 = new PointF((xStand - XminPl) * Kself + xx, (koef - yStand) * Kself + yy);
							// The stand is a vertical line Htripod·Kself pixels long. Its two legs
							// run from a quarter of that length above the bottom out to
							// ±0.4·Htripod at the bottom.
							PointF p2 = new PointF(p1.X, p1.Y + data.Htripod * Kself);
							gr.DrawLine(BlackPen, p1, p2);
							PointF p3 = new PointF(p1.X, p2.Y - 0.25F * data.Htripod * Kself);
							PointF p4 = new PointF(p1.X - 0.4F * data.Htripod * Kself, p2.Y);
							gr.DrawLine(BlackPen, p3, p4);
							p4 = new PointF(p1.X + 0.4F * data.Htripod * Kself, p2.Y);
							gr.DrawLine(BlackPen, p3, p4);
						}
						else
						{
							// The pole's horizontal inset comes from data.X915 for VRX915S and
							// from data.X918 for any other stand-unit type.
							switch (SubGr[0])
							{
								case BoxTypes.VRX915S:
									x1 = data.X915;
									break;
								default:
									x1 = data.X918;
									break;
							}
							// The pole starts at outline point 0 of the first stand unit, shifted
							// left by x1. It rises Hpole model units, which appears upward on
							// screen because of the Y flip.
							PointF p1 = new PointF((BoxesCoords[nBoxNumGr, 0].X - x1 - XminPl) * Kself + xx, (koef - BoxesCoords[nBoxNumGr, 0].Y) * Kself + yy);
							PointF p2 = new PointF(p1.X, (koef - (BoxesCoords[nBoxNumGr, 0].Y + data.Hpole)) * Kself + yy);
							gr.DrawLine(BlackPen, p1, p2);
						}
					}
					finally
					{
						if (BlackPen != null) ((IDisposable)BlackPen).Dispose();
					}
				}
			}
		}

		/// <summary>
		/// Draws nothing unless the array is flown with Frame set to none and has at least one
		/// cabinet. kSelf maps the frame height onto a third of rect's height, and the frame is
		/// drawn a third of the way down.
		/// </summary>
		private void DrawTopFrame(Graphics gr, int nArr, Rectangle rect, StringFormat strForm)
		{

			int nBoxNum;

			int delta = rect.Height / 3;
			float kSelf;

			// F3 frame depth
			int TopSideDepth;

			if (nArr == 1)
			{
				if (!bArr1Flown || Arr1Frame != FrameOptions.none)
					return;

				nBoxNum = nArr1BoxNum;
				kSelf = (float)delta / Arr1FrameHeight;
				TopSideDepth = (int)(Arr1FrameDepth * kSelf);
			}
			else
			{
				if (!bArr2Flown || Arr2Frame != FrameOptions.none)
					return;

				nBoxNum = nArr2BoxNum;
				kSelf = (float)delta / Arr2FrameHeight;
				TopSideDepth = (int)(Arr2FrameDepth * kSelf);
			}

			if (nBoxNum == 0)
				return;

			int x, xTemp = 0, xPoint, xPoint2 = 0, yTemp;

			// shift
			int RightShift = (rect.Width - TopSideDepth) / 2;
			int TopShift = rect.Height / 3;

			// Hole numbers are printed 4 px below the frame's bottom edge.
			int nFrameHoleYCoord = TopShift + delta + 4 + rect.Location.Y;
			int PointDelta = 6;

			if (nArr == 1)
				yTemp = (int)(TopShift + Arr1FrameHolesY * kSelf) + rect.Location.Y;
			else
				yTemp = (int)(TopShift + Arr2FrameHolesY * kSelf) + rect.Location.Y;

			Pen myPen;

			myPen = new Pen(Color.Black);
			try
			{
				myPen.Width = 2;
				gr.DrawRectangle(myPen, rect.Width - RightShift - TopSideDepth + rect.Location.X, TopShift + rect.Location.Y, TopSideDepth, delta);

				//
				Font fnt = new Font("Arial", 9, FontStyle.Bold);
				try
				{
					for (x = 0; x < nHoles; x++)
					{
						// Hole X positions are measured leftward from the frame's right edge at
						// rect.Width − RightShift.
						if (nArr == 1)
							xTemp = (int)(rect.Width - RightShift - Arr1FrameHolesX[x] * kSelf) + rect.Location.X;
						else
							xTemp = (int)(rect.Width - RightShift - Arr2FrameHolesX[x] * kSelf) + rect.Location.X;

						gr.FillEllipse(Brushes.Black, new Rectangle(xTemp - 3, yTemp - 3, 6, 6));
						gr.DrawString((x + 1).ToString(), fnt, Brushes.Black, xTemp, nFrameHoleYCoord, strForm);

					}
				}
				finally
				{
					if (fnt != null) ((IDisposable)fnt).Dispose();
				}
				//
				if (rbSinglePointNo.Checked)
				{
					// front and rear points
					int xFrontPoint = cbFrontPoint.SelectedIndex;
					// The rear combo's entry 0 maps to hole index 1, while the front combo's entry
					// maps to the hole index directly.
					int xRearPoint = cbRearPoint.SelectedIndex + 1;

					if (nArr == 1)
					{
						xPoint = (int)(rect.Width - RightShift - Arr1FrameHolesX[xFrontPoint] * kSelf);
						xTemp = xPoint + rect.Location.X;
						xPoint2 = (int)(rect.Width - RightShift - Arr1FrameHolesX[xRearPoint] * kSelf);
						x = xPoint2 + rect.Location.X;
					}
					else
					{
						xPoint = (int)(rect.Width - RightShift - Arr2FrameHolesX[xFrontPoint] * kSelf);
						xTemp = xPoint + rect.Location.X;
						xPoint2 = (int)(rect.Width - RightShift - Arr2FrameHolesX[xRearPoint] * kSelf);
						x = xPoint2 + rect.Location.X;
					}

					gr.FillPolygon(Brushes.Blue, new PointF[] {
						new PointF(xTemp, yTemp + PointDelta),	
						new PointF(xTemp + PointDelta, yTemp),
						new PointF(xTemp, yTemp - PointDelta),
						new PointF(xTemp - PointDelta, yTemp)});

					gr.FillPolygon(Brushes.Blue, new PointF[] {
						new PointF(x, yTemp + PointDelta),	
						new PointF(x + PointDelta, yTemp),
						new PointF(x, yTemp - PointDelta),
						new PointF(x - PointDelta, yTemp)});
				}
				else
				{
					float x1;
					if (nArr == 1)
						x1 = (float)(CGXaxis1 / Math.Cos(SA1 * DegRad) + Arr1FrameHolesY * Math.Tan(SA1 * DegRad));
					else
						x1 = (float)(CGXaxis2 / Math.Cos(SA2 * DegRad) + Arr2FrameHolesY * Math.Tan(SA2 * DegRad));
					xPoint = (int)(rect.Width - RightShift + x1 * kSelf);
					xTemp = xPoint + rect.Location.X;

					gr.FillPolygon(Brushes.Blue, new PointF[] {
						new PointF(xTemp, yTemp + PointDelta),	
						new PointF(xTemp + PointDelta, yTemp),
						new PointF(xTemp, yTemp - PointDelta),
						new PointF(xTemp - PointDelta, yTemp)});
				}
			}
			finally
			{
				if (myPen != null) ((IDisposable)myPen).Dispose();
			}
		}
		/// <summary>
		/// Rectangle is a struct, so Offset moves only this copy, never the caller's rectangle. The
		/// text uses the form's strForm, not a parameter.
		/// </summary>
		private void DrawTextOffset(Graphics gr, Rectangle rect, string Text, Font font)
		{
			rect.Offset(2, 2);
			gr.DrawString(Text, font, Brushes.Black, rect, strForm);
		}
	}
}
