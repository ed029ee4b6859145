using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Reflection;
using ZALROTO.Properties;

namespace ZALROTO
{
    public partial class LACVRX : Form
    {
        #region Printing primitives and data

        /// <summary>
        /// Everything is drawn in one pass on e.Graphics and e.HasMorePages is never set, so the
        /// printout is always a single page.
        /// </summary>
        private void prnDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics grPr;

            grPr = e.Graphics;
            // Move and scale the printout, based on the DPI
            int nOffsetX = (int)(80f * ResizeVal);
            // Translation is applied before scaling, and ScaleTransform prepends by default, so
            // drawn coordinates are scaled first and then shifted by these unscaled offsets; with
            // ResizeVal 1.25 the X offset is (int)(80 * 1.25) = 100.
            int nOffsetY = (int)(Fmin * ResizeVal);
            grPr.TranslateTransform(nOffsetX, nOffsetY);

            // At dpiX 120 or more the scale is fixed at 0.74 whatever ResizeVal is. Below that it
            // is 0.92 only when ResizeVal is exactly 1; otherwise ResizeVal is used directly, so
            // dpiX 96 with ResizeVal 1.25 enlarges the page by 1.25.
            if (dpiX >= 120)
            {
                grPr.ScaleTransform(.74f, .74f);
            }
            else
            {
                if (ResizeVal == 1)
                {
                    grPr.ScaleTransform(.92f, .92f);
                }
                else
                {
                    grPr.ScaleTransform(ResizeVal, ResizeVal);
                }
            }

            // Add the image, retrieve its dimensions and positions
            Bitmap imgDRADETIALogoPrint = Resources.JBLlogoPrint;
            int nImageW = imgDRADETIALogoPrint.Width;
            int nImageH = imgDRADETIALogoPrint.Height;
            // The logo is drawn at one tenth of its pixel size, 10 units down, so a 1000 x 400
            // bitmap fills a 100 x 40 rectangle in the transformed space.
            grPr.DrawImage(imgDRADETIALogoPrint, new RectangleF(0, 10, nImageW / 10f, nImageH / 10f));

            // Find the copyright and title of the application
            if (Copyright.Length == 0 || Title.Length == 0)
            {
                // The lookup runs only while either field is empty. Each matching attribute
                // overwrites its field, so once both are set, later pages skip the reflection.
                Assembly thisAssem = Assembly.GetExecutingAssembly();
                object[] attribs = thisAssem.GetCustomAttributes(true);

                foreach (Attribute attrib in attribs)
                {
                    if (attrib is AssemblyCopyrightAttribute)
                    {
                        Copyright = ((AssemblyCopyrightAttribute)attrib).Copyright;
                    }
                    else if (attrib is AssemblyTitleAttribute)
                    {
                        Title = ((AssemblyTitleAttribute)attrib).Title;
                    }
                }
            }

            // Draw the frames that will hold the data
            int i;
            // Array 1's model table runs from the top of box 1 to the bottom of box 7, so it
            // always has seven rows, however many boxes the array holds.
            int nLeft = PrOut.pntBox1Arr1.X;
            int nRight = PrOut.pntBox1Arr1.X + PrOut.BoxArr1Width;
            int nTop = PrOut.pntBox1Arr1.Y;
            int nBottom = PrOut.pntBox7Arr1.Y + PrOut.BoxArr7Height;
            // The table height is split evenly, so a top of 100 and a bottom of 240 give rows 20
            // units tall.
            float fRowHeight = (nBottom - nTop) / 7f;
            float fLineY;

            // One thin pen draws every frame and grid line, and the using block disposes of it
            // once the tables are outlined.
            using (Pen penFrame = new Pen(Color.Black, .25f))
            {
                grPr.DrawRectangle(penFrame, PrOut.rProjectP);
                grPr.DrawRectangle(penFrame, PrOut.rArray1);
                grPr.DrawRectangle(penFrame, PrOut.rBoxNumber1);
                grPr.DrawRectangle(penFrame, PrOut.rFrPoint1);
                grPr.DrawRectangle(penFrame, PrOut.rRrPoint1);
                grPr.DrawRectangle(penFrame, PrOut.rSinglePoint1);
                grPr.DrawRectangle(penFrame, PrOut.rTopFrType1);
                grPr.DrawRectangle(penFrame, PrOut.rBottomFrType1);
                grPr.DrawRectangle(penFrame, PrOut.rTopBoxSA1);
                grPr.DrawRectangle(penFrame, PrOut.rBotBoxSA1);
                grPr.DrawRectangle(penFrame, PrOut.rTotalArrSize1);
                grPr.DrawRectangle(penFrame, PrOut.rTotalArrDepth1);
                grPr.DrawRectangle(penFrame, PrOut.rFrPointLoad1);
                grPr.DrawRectangle(penFrame, PrOut.rRrPointLoad1);
                grPr.DrawRectangle(penFrame, PrOut.rTotalWeight1);
                grPr.DrawRectangle(penFrame, PrOut.rAttachSpan1);
                grPr.DrawRectangle(penFrame, PrOut.rHighPoint1);
                grPr.DrawRectangle(penFrame, PrOut.rBottomElev1);

                // Box model table lines
                for (i = 0; i <= 7; i++)
                {
                    // i runs from 0 to 7, so eight lines are drawn, including the top and bottom
                    // borders; with nTop 100 and row height 20 the last line is at 240.
                    fLineY = nTop + i * fRowHeight;
                    grPr.DrawLine(penFrame, (float)nLeft, fLineY, (float)nRight, fLineY);
                }
                // The two verticals close the grid on the left and right; the horizontals above
                // cover only the width between nLeft and nRight.
                grPr.DrawLine(penFrame, nLeft, nTop, nLeft, nBottom);
                grPr.DrawLine(penFrame, nRight, nTop, nRight, nBottom);

                grPr.DrawRectangle(penFrame, PrOut.panTopFrPrintout1.Bounds);
                grPr.DrawRectangle(penFrame, PrOut.panPlotPrintout1.Bounds);

                // Second-slot frames are drawn only when both arrays print; a single array, even
                // array 2, is laid out in slot 1's frames.
                if (bArr1 && bArr2)
                {
                    grPr.DrawRectangle(penFrame, PrOut.rArray2);
                    grPr.DrawRectangle(penFrame, PrOut.rBoxNumber2);
                    grPr.DrawRectangle(penFrame, PrOut.rFrPoint2);
                    grPr.DrawRectangle(penFrame, PrOut.rRrPoint2);
                    grPr.DrawRectangle(penFrame, PrOut.rSinglePoint2);
                    grPr.DrawRectangle(penFrame, PrOut.rTopFrType2);
                    grPr.DrawRectangle(penFrame, PrOut.rBottomFrType2);
                    grPr.DrawRectangle(penFrame, PrOut.rTopBoxSA2);
                    grPr.DrawRectangle(penFrame, PrOut.rBotBoxSA2);
                    grPr.DrawRectangle(penFrame, PrOut.rTotalArrSize2);
                    grPr.DrawRectangle(penFrame, PrOut.rTotalArrDepth2);
                    grPr.DrawRectangle(penFrame, PrOut.rFrPointLoad2);
                    grPr.DrawRectangle(penFrame, PrOut.rRrPointLoad2);
                    grPr.DrawRectangle(penFrame, PrOut.rTotalWeight2);
                    grPr.DrawRectangle(penFrame, PrOut.rAttachSpan2);
                    grPr.DrawRectangle(penFrame, PrOut.rHighPoint2);
                    grPr.DrawRectangle(penFrame, PrOut.rBottomElev2);

                    // The bounds are reassigned for the second table, but the row spacing still
                    // uses fRowHeight from the first table, so both grids get the same row height.
                    nLeft = PrOut.pntBox1Arr2.X;
                    nRight = PrOut.pntBox1Arr2.X + PrOut.BoxArr2Width;
                    nTop = PrOut.pntBox1Arr2.Y;
                    nBottom = PrOut.pntBox7Arr2.Y + PrOut.BoxArr7Height;

                    for (i = 0; i <= 7; i++)
                    {
                        fLineY = nTop + i * fRowHeight;
                        grPr.DrawLine(penFrame, (float)nLeft, fLineY, (float)nRight, fLineY);
                    }
                    grPr.DrawLine(penFrame, nLeft, nTop, nLeft, nBottom);
                    grPr.DrawLine(penFrame, nRight, nTop, nRight, nBottom);

                    grPr.DrawRectangle(penFrame, PrOut.panTopFrPrintout2.Bounds);
                    grPr.DrawRectangle(penFrame, PrOut.panPlotPrintout2.Bounds);
                }
            }

            // PrintData gets the same transformed Graphics, so it draws in the same scaled and
            // offset space as the frames.
            PrintData(grPr);

            // The first argument picks the slot (which rectangles) and the second picks the array
            // (whose values). With only array 2 the call is (1, 2), which puts array 2's values
            // into slot 1.
            if (bArr1 && bArr2)
            {
                FillPrintData(grPr, 1, 1);
                FillPrintData(grPr, 2, 2);
            }
            else if (bArr1)
            {
                FillPrintData(grPr, 1, 1);
            }
            else
            {
                FillPrintData(grPr, 1, 2);
            }

            // The caption is centred in the top-frame panel bounds; FillPrintData set strForm to
            // Near, so Center must be set again here before drawing.
            using (Font fnt1 = new Font("Arial", 10, FontStyle.Bold))
            {
                // Ensure that it stays centered on the transformed coordinate
                strForm.Alignment = StringAlignment.Center;
                // strForm keeps the Center alignment after this call, and DrawTopFrame below
                // receives strForm in that state.
                grPr.DrawString("Top Frame Attachment Location", fnt1, Brushes.Black, PrOut.panTopFrPrintout1.Bounds, strForm);

                if (bArr1 && bArr2)
                {
                    grPr.DrawString("Top Frame Attachment Location", fnt1, Brushes.Black, PrOut.panTopFrPrintout2.Bounds, strForm);
                }
            }

            // The old smoothing mode is saved so it can be restored after the plots;
            // PixelOffsetMode is set to Half but is not restored.
            SmoothingMode smOld = grPr.SmoothingMode;
            grPr.SmoothingMode = SmoothingMode.AntiAlias;
            grPr.PixelOffsetMode = PixelOffsetMode.Half;
            //Draw the plot

            if (bArr1 && bArr2) //2 Plots only if there are two arrays
            {
                //Plot the top frame figments, pass the bounds of the group printout
                DrawTopFrame(grPr, 1, PrOut.panTopFrPrintout1.Bounds, strForm);
                // Each array's top frame and boxes are plotted inside the bounds of its own slot's
                // panels, matching the frames outlined above.
                DrawBoxes(grPr, 1, PrOut.panPlotPrintout1.Bounds);
                DrawTopFrame(grPr, 2, PrOut.panTopFrPrintout2.Bounds, strForm);
                DrawBoxes(grPr, 2, PrOut.panPlotPrintout2.Bounds);
            }
            else if (bArr1) //Only array1
            {
                DrawTopFrame(grPr, 1, PrOut.panTopFrPrintout1.Bounds, strForm);
                DrawBoxes(grPr, 1, PrOut.panPlotPrintout1.Bounds);
            }
            else //Only array2
            {
                // When only array 2 prints, its plots go into slot 1's panels, which matches
                // FillPrintData(grPr, 1, 2) above.
                DrawTopFrame(grPr, 2, PrOut.panTopFrPrintout1.Bounds, strForm);
                DrawBoxes(grPr, 2, PrOut.panPlotPrintout1.Bounds);
            }

            // Restoring the mode leaves the Graphics as it was found for any drawing that follows.
            grPr.SmoothingMode = smOld;
        }

        /// <summary>
        /// Num selects the target rectangles (1 for slot 1, anything else for slot 2), and nArr
        /// selects the source data (1 for array 1, anything else for array 2). The chosen array's
        /// fields are first copied into locals, so one drawing path serves either array in either
        /// slot.
        /// </summary>
        private void FillPrintData(Graphics grPr, int Num, int nArr)
        {
            //Fill in the data, filling with 0s or "No" for disabled controls
            int i;
            FrameOptions Frame;
            int nBoxNum;
            float fSA;
            int nFrontPoint;
            int nRearPoint;
            bool bPoints;
            string StrBoxArrH;
            string StrBoxArrD;
            string StrFrFigPntLoad;
            string StrRrFigPntLoad;
            string StrTotalWeightSusp;
            string StrBoxRigInfo;
            bool bFlown;
            float fTopY;
            float fMinY;
            float[] TopFrameY;
            float[] BottomFrameY;
            PointF[,] BoxesCoords;

            if (nArr == 1)
            {
                Frame = Arr1Frame;
                nBoxNum = nArr1BoxNum;
                bFlown = bArr1Flown;
                fTopY = Arr1TopY;
                fMinY = ArrayMinY1;
                TopFrameY = TopFrameY1;
                BottomFrameY = BottomFrameY1;
                BoxesCoords = BoxesCoords1;
                fSA = SA1;
                nFrontPoint = FrontRigPoint1;
                nRearPoint = RearRigPoint1;
                bPoints = bDualPoints1;

                StrBoxArrH = strArrayHeight1;
                StrBoxArrD = strArrayDepth1;
                StrFrFigPntLoad = strFrFigPntLoad1;
                StrRrFigPntLoad = strRrFigPntLoad1;
                StrTotalWeightSusp = strTotalWeightSusp1;
                StrBoxRigInfo = strRigPntSpan1;
            }
            else
            {
                Frame = Arr2Frame;
                nBoxNum = nArr2BoxNum;
                bFlown = bArr2Flown;
                fTopY = Arr2TopY;
                fMinY = ArrayMinY2;
                TopFrameY = TopFrameY2;
                BottomFrameY = BottomFrameY2;
                BoxesCoords = BoxesCoords2;
                fSA = SA2;
                nFrontPoint = FrontRigPoint2;
                nRearPoint = RearRigPoint2;
                bPoints = bDualPoints2;

                StrBoxArrH = strArrayHeight2;
                StrBoxArrD = strArrayDepth2;
                StrFrFigPntLoad = strFrFigPntLoad2;
                StrRrFigPntLoad = strRrFigPntLoad2;
                StrTotalWeightSusp = strTotalWeightSusp2;
                StrBoxRigInfo = strRigPntSpan2;
            }


            // Any FrameOptions value not tested below leaves both strings empty, so the two
            // frame-type cells print blank.
            string strTopFrType = "";
            string strBottomFrType = "";
            if (Frame == FrameOptions.ARRAYFRAME) //AF Only
            {
                strTopFrType = "AF";
                strBottomFrType = "No Frame";
            }
            else if (Frame == FrameOptions.BOTH) //Array - Both
            {
                strTopFrType = "AF";
                strBottomFrType = "AF";
            }
            else if (Frame == FrameOptions.EYEBOLT) //Eyebolt - No Frame
            {
                strTopFrType = "Eyebolt";
                strBottomFrType = "No Frame";
            }
            else if (Frame == FrameOptions.EYEBOLT_ARRAYFRAME) //Eyebolt - AF
            {
                strTopFrType = "Eyebolt";
                strBottomFrType = "AF";
            }

            using (Font fnt = new Font("Arial", 9, FontStyle.Regular))
            {
                //Draw the strings One by One
                strForm.Alignment = StringAlignment.Near;

                // The two branches differ only in the rectangles they target; the values come from
                // the locals chosen by nArr.
                if (Num == 1)
                {
                    DrawTextOffset(grPr, PrOut.rBoxNumber1, nBoxNum.ToString(), fnt);
                    DrawTextOffset(grPr, PrOut.rTopFrType1, strTopFrType, fnt);
                    DrawTextOffset(grPr, PrOut.rBottomFrType1, strBottomFrType, fnt);
                    DrawTextOffset(grPr, PrOut.rTopBoxSA1, fSA.ToString() + "°", fnt);
                    // The bottom box's angle is the top angle less 15 degrees for each box below
                    // the top one. For example, fSA 10 with 4 boxes gives 10 - 15 * 3 = -35°, and
                    // a single box repeats fSA.
                    float testCent = (fSA - 15 * (nBoxNum - 1));
                    DrawTextOffset(grPr, PrOut.rBotBoxSA1, testCent.ToString() + "°", fnt);
                    DrawTextOffset(grPr, PrOut.rFrPoint1, nFrontPoint.ToString(), fnt);
                    DrawTextOffset(grPr, PrOut.rRrPoint1, nRearPoint.ToString(), fnt);
                    // bPoints true means dual points, so the single-point cell reads "No"; false
                    // reads "Yes".
                    if (bPoints)
                    {
                        DrawTextOffset(grPr, PrOut.rSinglePoint1, "No", fnt);
                    }
                    else
                    {
                        DrawTextOffset(grPr, PrOut.rSinglePoint1, "Yes", fnt);
                    }

                    // Row i of the model column gets box i's selected item. nBoxNum must not
                    // exceed the length of tbBoxModelArr1 or of the combo-box array being read, or
                    // indexing fails.
                    for (i = 0; i < nBoxNum; i++)
                    {
                        if (nArr == 1)
                        {
                            // The combo-box array follows nArr and the text-box column follows
                            // Num, so array 2's models can land in slot 1's column.
                            DrawTextOffset(grPr, PrOut.tbBoxModelArr1[i].Bounds, ((string)cbArr1BoxesM[i].SelectedItem), fnt);
                        }
                        else
                        {
                            DrawTextOffset(grPr, PrOut.tbBoxModelArr1[i].Bounds, ((string)cbArr2BoxesM[i].SelectedItem), fnt);
                        }
                    }
                    DrawTextOffset(grPr, PrOut.rTotalArrSize1, StrBoxArrH, fnt);
                    DrawTextOffset(grPr, PrOut.rTotalArrDepth1, StrBoxArrD, fnt);
                    DrawTextOffset(grPr, PrOut.rFrPointLoad1, StrFrFigPntLoad, fnt);
                    DrawTextOffset(grPr, PrOut.rRrPointLoad1, StrRrFigPntLoad, fnt);
                    DrawTextOffset(grPr, PrOut.rTotalWeight1, StrTotalWeightSusp, fnt);
                    DrawTextOffset(grPr, PrOut.rAttachSpan1, StrBoxRigInfo, fnt);
                }
                else
                {
                    DrawTextOffset(grPr, PrOut.rBoxNumber2, nBoxNum.ToString(), fnt);
                    DrawTextOffset(grPr, PrOut.rTopFrType2, strTopFrType, fnt);
                    DrawTextOffset(grPr, PrOut.rBottomFrType2, strBottomFrType, fnt);
                    DrawTextOffset(grPr, PrOut.rTopBoxSA2, fSA.ToString() + "°", fnt);
                    // This is the same per-box 15 degree decrease as in slot 1, applied to the
                    // second slot's cell.
                    float testCent = (fSA - 15 * (nBoxNum - 1));
                    DrawTextOffset(grPr, PrOut.rBotBoxSA2, testCent.ToString() + "°", fnt);
                    DrawTextOffset(grPr, PrOut.rFrPoint2, nFrontPoint.ToString(), fnt);
                    DrawTextOffset(grPr, PrOut.rRrPoint2, nRearPoint.ToString(), fnt);
                    if (bPoints)
                    {
                        DrawTextOffset(grPr, PrOut.rSinglePoint2, "No", fnt);
                    }
                    else
                    {
                        DrawTextOffset(grPr, PrOut.rSinglePoint2, "Yes", fnt);
                    }

                    for (i = 0; i < nBoxNum; i++)
                    {
                        if (nArr == 1)
                        {
                            // As in slot 1, the source follows nArr while the column is always
                            // slot 2's.
                            DrawTextOffset(grPr, PrOut.tbBoxModelArr2[i].Bounds, ((string)cbArr1BoxesM[i].SelectedItem), fnt);
                        }
                        else
                        {
                            DrawTextOffset(grPr, PrOut.tbBoxModelArr2[i].Bounds, ((string)cbArr2BoxesM[i].SelectedItem), fnt);
                        }
                    }
                    DrawTextOffset(grPr, PrOut.rTotalArrSize2, StrBoxArrH, fnt);
                    DrawTextOffset(grPr, PrOut.rTotalArrDepth2, StrBoxArrD, fnt);
                    DrawTextOffset(grPr, PrOut.rFrPointLoad2, StrFrFigPntLoad, fnt);
                    DrawTextOffset(grPr, PrOut.rRrPointLoad2, StrRrFigPntLoad, fnt);
                    DrawTextOffset(grPr, PrOut.rTotalWeight2, StrTotalWeightSusp, fnt);
                    DrawTextOffset(grPr, PrOut.rAttachSpan2, StrBoxRigInfo, fnt);
                }

                float tempVal;
                // The elevation cells are filled only when nUnits is 1. They take array nArr's
                // values and slot Num's rectangles.
                if (nUnits == 1) //ft
                {
                    // Bottom elevation is the array's top Y plus its lowest relative Y
                    // (ArrayMinY1 or ArrayMinY2).
                    tempVal = fTopY + fMinY;
                    // Num picks the slot's cell while the values are array nArr's; for example,
                    // fTopY 30 and fMinY -12 print 18 formatted with Form01 plus " ft".
                    DrawTextOffset(grPr, Num == 1 ? PrOut.rBottomElev1 : PrOut.rBottomElev2, tempVal.ToString(Form01) + " ft", fnt);

                    // The high point starts at the top frame's higher corner (the larger of
                    // TopFrameY[2] and [3]) when there is an array frame on top, otherwise at
                    // the array's top Y. It is then raised to any higher box or bottom-frame
                    // corner. When the array is not flown, the high point is just its top Y.
                    if (bFlown)
                    {
                        if (Frame == FrameOptions.ARRAYFRAME || Frame == FrameOptions.BOTH)
                        {

                            // If the two corners are equal, TopFrameY[3] is used; the result is
                            // the same either way.
                            if (TopFrameY[2] > TopFrameY[3])
                            {
                                tempVal = fTopY + TopFrameY[2];
                            }
                            else
                            {
                                tempVal = fTopY + TopFrameY[3];
                            }
                        }
                        else
                        {
                            tempVal = fTopY;
                        }

                        // BoxesCoords row nBoxNum - 1 is the last box, so nBoxNum must be
                        // at least 1 here.
                        if (tempVal < BoxesCoords[nBoxNum - 1, 2].Y)
                        {
                            // The last box's corner 2 Y is compared directly with tempVal, without
                            // adding fTopY.
                            tempVal = BoxesCoords[nBoxNum - 1, 2].Y;
                        }

                        // Only layouts with a bottom array frame add its height (BottomFrameY[3])
                        // on top of the last box's corner 3.
                        if (Frame == FrameOptions.BOTH || Frame == FrameOptions.EYEBOLT_ARRAYFRAME)
                        {
                            // For example, a corner 3 Y of 5 and a BottomFrameY[3] of 1.5 give
                            // 6.5, which replaces tempVal only if tempVal is lower.
                            if (tempVal < BoxesCoords[nBoxNum - 1, 3].Y + BottomFrameY[3])
                            {
                                tempVal = BoxesCoords[nBoxNum - 1, 3].Y + BottomFrameY[3];
                            }
                        }
                    }
                    else
                    {
                        // A non-flown array reports only its top Y, without frame or box heights.
                        tempVal = fTopY;
                    }
                    // The cell is chosen by Num as for the bottom elevation, and the value uses
                    // the same Form01 format and " ft" suffix.
                    DrawTextOffset(grPr, Num == 1 ? PrOut.rHighPoint1 : PrOut.rHighPoint2, tempVal.ToString(Form01) + " ft", fnt);
                }
            }
        }

        #endregion
    }
}
