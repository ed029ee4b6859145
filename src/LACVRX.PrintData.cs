/*
 * Prints the calculator's results page, resets the form to a new default project, and reacts to
 * edits in the EQ graph. The print button takes its options from the print options dialog,
 * rebuilds the printout layout with PrintOutReload and passes prnDoc to the print dialog.
 * PrintData then draws text at the positions held in PrOut on a supplied Graphics. ProjectInit
 * writes default values into fields and controls, then calls the setup and recalculation routines
 * in a fixed order. eqgraph_CurveChanged stores the edited filter, spreads it to the boxes that
 * must share it, rebuilds GainEQ and restarts the acoustic calculation; the bArr1/bArr2 flags, box
 * counts and flown flags are shared state read throughout.
 */
using Microsoft.VisualBasic;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using EQGraphControl;

namespace ZALROTO
{
    public partial class LACVRX : System.Windows.Forms.Form
    {
        // Handles printButton.Click
        private void printButton_Click(object eventSender, System.EventArgs eventArgs)
        {
            // Copies the project text and the file-name and date flags from the print options
            // dialog into the form before the layout is rebuilt, so PrintOutReload works from the
            // current choices.
            tbProjectC.Text = DlgPrn.strProject;
            bPrFileName = DlgPrn.bPrFileName;
            bPrDate = DlgPrn.bPrDate;
            // Rebuilds PrOut so that the positions and texts PrintData reads match the current
            // data.
            PrintOutReload();
            prnDlg.Document = prnDoc;
            // An empty FileName marks an untitled project; the print job is then named with the
            // program title only, otherwise " - " and the file name are appended.
            if (FileName.Length == 0)
            {
                prnDlg.Document.DocumentName = "DRADETIA VRX Line Array Calculator";
            }
            else
            {
                prnDlg.Document.DocumentName = "DRADETIA VRX Line Array Calculator - " + FileName;
            }
            // Printing starts only when the user confirms with OK. prnDoc.Print starts the
            // PrintDocument job, which raises its page events for the drawing.
            if (prnDlg.ShowDialog() == DialogResult.OK)
            {
                prnDoc.Print();
            }
        }

        /// <summary>
        /// Draws the text part of the printout onto gr, taking every position from PrOut, so PrOut
        /// must be filled first. Values are right-aligned 5 units left of a column's reference
        /// rectangle or point. Array 2 rows are drawn only when both arrays are active. When only
        /// array 2 is shown, its title and box models go into array 1's positions, while the other
        /// rows still read the ...1 fields.
        /// </summary>
        private void PrintData(System.Drawing.Graphics gr)
        {
            // w walks the seven box-model slots; z is the number of slots in use, drawn in black
            // while the rest are light gray.
            int w, z;

            // One StringFormat is reused, and its Alignment is switched: Near for the header
            // lines, Center for the array titles and Far for the values.
            StringFormat format1 = new StringFormat();
            format1.Alignment = StringAlignment.Near;

            // Each font sits in a using block, so it is disposed right after its string is drawn.
            using (Font printFont = new Font("Arial", 7))
            {
                gr.DrawString(Copyright, printFont, Brushes.Black, PrOut.pntCopyright, format1);
            }

            using (Font printFont = new Font("Arial", 10, FontStyle.Bold))
            {
                gr.DrawString(Title, printFont, Brushes.Black, PrOut.pntTitle, format1);
            }

            using (Font printFont = new Font("Arial", 9))
            {
                gr.DrawString(tbProjectC.Text, printFont, Brushes.Black, PrOut.pntProjectP, format1);
            }

            //array names
            format1.Alignment = StringAlignment.Center;
            using (Font printFont = new Font("Arial", 10, FontStyle.Bold))
            {
                // Titles are centred on the rectangle and placed 4 units below its top; for
                // example, a rectangle at X 100 with width 200 gets its title centred at X 200.
                if (bArr1 && bArr2)
                {
                    gr.DrawString("Array 1", printFont, Brushes.Black,
                    new Point(PrOut.rArray1.Location.X + PrOut.rArray1.Width / 2, PrOut.rArray1.Location.Y + 4), format1);
                    gr.DrawString("Array 2", printFont, Brushes.Black,
                    new Point(PrOut.rArray2.Location.X + PrOut.rArray2.Width / 2, PrOut.rArray2.Location.Y + 4), format1);
                }
                else if (bArr1)
                {
                    gr.DrawString("Array 1", printFont, Brushes.Black,
                    new Point(PrOut.rArray1.Location.X + PrOut.rArray1.Width / 2, PrOut.rArray1.Location.Y + 4), format1);
                }
                else
                {
                    // Reached when bArr1 is false. "Array 2" is then drawn in rArray1, so a single
                    // array always takes the first position.
                    gr.DrawString("Array 2", printFont, Brushes.Black,
                    new Point(PrOut.rArray1.Location.X + PrOut.rArray1.Width / 2, PrOut.rArray1.Location.Y + 4), format1);
                }
            }

            // From here on, each value is right-aligned so that its text ends at the given X.
            format1.Alignment = StringAlignment.Far;

            // The column edge is the reference X minus 5; a point at X 300 makes the project text
            // end at X 295.
            int x = PrOut.pntProjectP.X - 5;
            using (Font printFont = new Font("Arial", 9, FontStyle.Bold))
            {
                //Project
                gr.DrawString(PrOut.Project.Text, printFont, Brushes.Black, new Point(x, PrOut.Project.Location.Y), format1);

                //arr1
                x = PrOut.rBoxNumber1.Location.X - 5;

                // All four rows share x, and each takes its Y from its own label in PrOut. These
                // rows always come from the array 1 fields.
                gr.DrawString(PrOut.BoxNumber1.Text, printFont, Brushes.Black, new Point(x, PrOut.BoxNumber1.Location.Y), format1);
                gr.DrawString(PrOut.FrPoint1.Text, printFont, Brushes.Black, new Point(x, PrOut.FrPoint1.Location.Y), format1);
                gr.DrawString(PrOut.RrPoint1.Text, printFont, Brushes.Black, new Point(x, PrOut.RrPoint1.Location.Y), format1);
                gr.DrawString(PrOut.SinglePoint1.Text, printFont, Brushes.Black, new Point(x, PrOut.SinglePoint1.Location.Y), format1);

                //arr2
                if (bArr1 && bArr2)
                {
                    // Second-array rows use the same x and are drawn only when both arrays are
                    // active.
                    gr.DrawString(PrOut.BoxNumber2.Text, printFont, Brushes.Black, new Point(x, PrOut.BoxNumber2.Location.Y), format1);
                    gr.DrawString(PrOut.FrPoint2.Text, printFont, Brushes.Black, new Point(x, PrOut.FrPoint2.Location.Y), format1);
                    gr.DrawString(PrOut.RrPoint2.Text, printFont, Brushes.Black, new Point(x, PrOut.RrPoint2.Location.Y), format1);
                    gr.DrawString(PrOut.SinglePoint2.Text, printFont, Brushes.Black, new Point(x, PrOut.SinglePoint2.Location.Y), format1);
                }

                // common
                x = PrOut.rTopFrType1.Location.X - 5;
                // x now comes from rTopFrType1, so these six rows form a separate column.
                gr.DrawString(PrOut.TopFrType1.Text, printFont, Brushes.Black, new Point(x, PrOut.TopFrType1.Location.Y), format1);
                gr.DrawString(PrOut.BottomFrType1.Text, printFont, Brushes.Black, new Point(x, PrOut.BottomFrType1.Location.Y), format1);
                gr.DrawString(PrOut.TopBoxSA1.Text, printFont, Brushes.Black, new Point(x, PrOut.TopBoxSA1.Location.Y), format1);
                gr.DrawString(PrOut.BotBoxSA1.Text, printFont, Brushes.Black, new Point(x, PrOut.BotBoxSA1.Location.Y), format1);
                gr.DrawString(PrOut.TotalArrSize1.Text, printFont, Brushes.Black, new Point(x, PrOut.TotalArrSize1.Location.Y), format1);
                gr.DrawString(PrOut.TotalArrDepth1.Text, printFont, Brushes.Black, new Point(x, PrOut.TotalArrDepth1.Location.Y), format1);

                if (bArr1 && bArr2)
                {
                    gr.DrawString(PrOut.TopFrType2.Text, printFont, Brushes.Black, new Point(x, PrOut.TopFrType2.Location.Y), format1);
                    gr.DrawString(PrOut.BottomFrType2.Text, printFont, Brushes.Black, new Point(x, PrOut.BottomFrType2.Location.Y), format1);
                    gr.DrawString(PrOut.TopBoxSA2.Text, printFont, Brushes.Black, new Point(x, PrOut.TopBoxSA2.Location.Y), format1);
                    gr.DrawString(PrOut.BotBoxSA2.Text, printFont, Brushes.Black, new Point(x, PrOut.BotBoxSA2.Location.Y), format1);
                    gr.DrawString(PrOut.TotalArrSize2.Text, printFont, Brushes.Black, new Point(x, PrOut.TotalArrSize2.Location.Y), format1);
                    gr.DrawString(PrOut.TotalArrDepth2.Text, printFont, Brushes.Black, new Point(x, PrOut.TotalArrDepth2.Location.Y), format1);
                }

                // array1                
                x = PrOut.pntBox1Arr1.X - 5;
                // The load, weight, span and elevation rows use pntBox1Arr1 as their column edge.
                gr.DrawString(PrOut.FrPointLoad1.Text, printFont, Brushes.Black, new Point(x, PrOut.FrPointLoad1.Location.Y), format1);
                gr.DrawString(PrOut.RrPointLoad1.Text, printFont, Brushes.Black, new Point(x, PrOut.RrPointLoad1.Location.Y), format1);
                gr.DrawString(PrOut.TotalWeight1.Text, printFont, Brushes.Black, new Point(x, PrOut.TotalWeight1.Location.Y), format1);
                gr.DrawString(PrOut.AttachSpan1.Text, printFont, Brushes.Black, new Point(x, PrOut.AttachSpan1.Location.Y), format1);
                gr.DrawString(PrOut.HighPoint1.Text, printFont, Brushes.Black, new Point(x, PrOut.HighPoint1.Location.Y), format1);
                gr.DrawString(PrOut.BottomElev1.Text, printFont, Brushes.Black, new Point(x, PrOut.BottomElev1.Location.Y), format1);

                // array2
                if (bArr1 && bArr2)
                {
                    gr.DrawString(PrOut.FrPointLoad2.Text, printFont, Brushes.Black, new Point(x, PrOut.FrPointLoad2.Location.Y), format1);
                    gr.DrawString(PrOut.RrPointLoad2.Text, printFont, Brushes.Black, new Point(x, PrOut.RrPointLoad2.Location.Y), format1);
                    gr.DrawString(PrOut.TotalWeight2.Text, printFont, Brushes.Black, new Point(x, PrOut.TotalWeight2.Location.Y), format1);
                    gr.DrawString(PrOut.AttachSpan2.Text, printFont, Brushes.Black, new Point(x, PrOut.AttachSpan2.Location.Y), format1);
                    gr.DrawString(PrOut.HighPoint2.Text, printFont, Brushes.Black, new Point(x, PrOut.HighPoint2.Location.Y), format1);
                    gr.DrawString(PrOut.BottomElev2.Text, printFont, Brushes.Black, new Point(x, PrOut.BottomElev2.Location.Y), format1);
                }

                // x is set again to the same edge, so the box-model column lines up with the load
                // rows.
                x = PrOut.pntBox1Arr1.X - 5;

                // z is array 1's box count whenever array 1 is shown, otherwise array 2's.
                if (bArr1 && bArr2)
                    z = nArr1BoxNum;
                else if (bArr1)
                    z = nArr1BoxNum;
                else
                    z = nArr2BoxNum;

                // Seven slots are always drawn, so BoxModelArr1 and BoxModelArr2 need at least
                // seven entries. For example, with z = 4, slots 0 to 3 print black and slots 4 to
                // 6 print light gray.
                for (w = 0; w < 7; w++)
                {
                    if (w < z)
                    {
                        if (bArr1 && bArr2)
                        {
                            gr.DrawString(PrOut.BoxModelArr1[w].Text, printFont, Brushes.Black, new Point(x, PrOut.BoxModelArr1[w].Location.Y), format1);
                            gr.DrawString(PrOut.BoxModelArr2[w].Text, printFont, Brushes.Black, new Point(x, PrOut.BoxModelArr2[w].Location.Y), format1);
                        }
                        else if (bArr1)
                            gr.DrawString(PrOut.BoxModelArr1[w].Text, printFont, Brushes.Black, new Point(x, PrOut.BoxModelArr1[w].Location.Y), format1);
                        else
                            gr.DrawString(PrOut.BoxModelArr2[w].Text, printFont, Brushes.Black, new Point(x, PrOut.BoxModelArr1[w].Location.Y), format1);
                    }
                    else
                    {
                        // Unused slots still show their text, in light gray, and follow the same
                        // array choice as above; array 2 alone again uses array 1's Y positions.
                        if (bArr1 && bArr2)
                        {
                            gr.DrawString(PrOut.BoxModelArr1[w].Text, printFont, Brushes.LightGray,
                            new Point(x, PrOut.BoxModelArr1[w].Location.Y), format1);
                            gr.DrawString(PrOut.BoxModelArr2[w].Text, printFont, Brushes.LightGray,
                            new Point(x, PrOut.BoxModelArr2[w].Location.Y), format1);
                        }
                        else if (bArr1)
                        {
                            gr.DrawString(PrOut.BoxModelArr1[w].Text, printFont, Brushes.LightGray, new Point(x, PrOut.BoxModelArr1[w].Location.Y), format1);
                        }
                        else
                        {
                            gr.DrawString(PrOut.BoxModelArr2[w].Text, printFont, Brushes.LightGray, new Point(x, PrOut.BoxModelArr1[w].Location.Y), format1);
                        }
                    }
                }
            }

            format1.Alignment = StringAlignment.Center;
        }


        /// <summary>
        /// Rebuilds the preview, then Refresh makes panelTextA repaint at once with the new
        /// content.
        /// </summary>
        private void DlgPrn_Preview(object eventSender, System.EventArgs eventArgs)
        {
            PrintPrev();
            panelTextA.Refresh();
        }

        /// <summary>
        /// Resets the form to a default project: both arrays on, four boxes each, fixed angles,
        /// plane coordinates and filter flags. Plain values and control settings are written first.
        /// The routines that take them (ArrFlownSet, ArrNumBoxChange, BoxesInit, ArrBottomCalc,
        /// FiltersInit, Recalculate) are called afterwards in this order.
        /// </summary>
        private void ProjectInit()
        {
            bArr1 = true;
            bArr2 = true;

            // Arr2Reset runs after both flags are set true and before the defaults below, so any
            // field it shares with them ends up with the default value.
            Arr2Reset();

            stProject = "";
            tbProjectM.Text = "";
            tbProjectC.Text = "";

            // Only array 1's flown flag is set here; bArr2Flown is left as it was.
            bArr1Flown = true;

            //assignments
            rbArr1LT1.Checked = true;
            rbArr1MT2.Checked = true;
            rbArr1MT3.Checked = true;
            rbArr1ST4.Checked = true;

            rbArr2LT1.Checked = true;
            rbArr2MT2.Checked = true;
            rbArr2MT3.Checked = true;
            rbArr2ST4.Checked = true;

            // The flown throw-mode tables have seven slots per array: the first four get 0, 1, 1,
            // 2 and the last three get 0. The ground-stack tables below have four slots only.
            Arr1ThrowMode[0] = 0;
            Arr1ThrowMode[1] = 1;
            Arr1ThrowMode[2] = 1;
            Arr1ThrowMode[3] = 2;
            Arr1ThrowMode[4] = 0;
            Arr1ThrowMode[5] = 0;
            Arr1ThrowMode[6] = 0;

            Arr2ThrowMode[0] = 0;
            Arr2ThrowMode[1] = 1;
            Arr2ThrowMode[2] = 1;
            Arr2ThrowMode[3] = 2;
            Arr2ThrowMode[4] = 0;
            Arr2ThrowMode[5] = 0;
            Arr2ThrowMode[6] = 0;

            Arr1ThrowModeGr[0] = 0;
            Arr1ThrowModeGr[1] = 1;
            Arr1ThrowModeGr[2] = 1;
            Arr1ThrowModeGr[3] = 2;

            Arr2ThrowModeGr[0] = 0;
            Arr2ThrowModeGr[1] = 1;
            Arr2ThrowModeGr[2] = 1;
            Arr2ThrowModeGr[3] = 2;

            // The four frequency selectors get fixed list positions, each three apart.
            cbFreq1.SelectedIndex = 16;
            cbFreq2.SelectedIndex = 19;
            cbFreq3.SelectedIndex = 22;
            cbFreq4.SelectedIndex = 25;

            rbArr1PoleM.Checked = true;
            tbArr1BoxNumM.Text = "4";
            tbArr2BoxNumM.Text = "4";
            // The C text boxes copy the M ones, so both show the same default of four boxes.
            tbArr1BoxNumC.Text = tbArr1BoxNumM.Text;
            tbArr2BoxNumC.Text = tbArr2BoxNumM.Text;

            // Each array goes through ArrFlownSet and then ArrNumBoxChange, with the M text box
            // holding "4". ArrFlownSet is called again further down, after bFR is cleared.
            ArrFlownSet(1);
            ArrFlownSet(2);
            ArrNumBoxChange(1, tbArr1BoxNumM, true);
            ArrNumBoxChange(2, tbArr2BoxNumM, true);


            // In both arrays, box 1 takes list entry 1 and boxes 2 to 4 take entry 0, in the M and
            // the C selectors alike.
            cbArr1Box1M.SelectedIndex = 1;
            cbArr1Box2M.SelectedIndex = 0;
            cbArr1Box3M.SelectedIndex = 0;
            cbArr1Box4M.SelectedIndex = 0;

            cbArr1Box1C.SelectedIndex = 1;
            cbArr1Box2C.SelectedIndex = 0;
            cbArr1Box3C.SelectedIndex = 0;
            cbArr1Box4C.SelectedIndex = 0;

            cbArr2Box1M.SelectedIndex = 1;
            cbArr2Box2M.SelectedIndex = 0;
            cbArr2Box3M.SelectedIndex = 0;
            cbArr2Box4M.SelectedIndex = 0;

            cbArr2Box1C.SelectedIndex = 1;
            cbArr2Box2C.SelectedIndex = 0;
            cbArr2Box3C.SelectedIndex = 0;
            cbArr2Box4C.SelectedIndex = 0;


            // The internal box types are set directly rather than read back from the selectors
            // above: four flown boxes, two ground boxes and one sub per array.
            Arr1Boxes[0] = BoxTypes.VRX932LA_1;
            Arr1Boxes[1] = BoxTypes.VRX932LA_1;
            Arr1Boxes[2] = BoxTypes.VRX932LA_1;
            Arr1Boxes[3] = BoxTypes.VRX932LA_1;
            Arr2Boxes[0] = BoxTypes.VRX932LA_1;
            Arr2Boxes[1] = BoxTypes.VRX932LA_1;
            Arr2Boxes[2] = BoxTypes.VRX932LA_1;
            Arr2Boxes[3] = BoxTypes.VRX932LA_1;

            Arr1BoxesGr[0] = BoxTypes.VRX932LA_1;
            Arr1BoxesGr[1] = BoxTypes.VRX932LA_1;
            Arr2BoxesGr[0] = BoxTypes.VRX932LA_1;
            Arr2BoxesGr[1] = BoxTypes.VRX932LA_1;
            Arr1SubGr[0] = BoxTypes.VRX918S;
            Arr2SubGr[0] = BoxTypes.VRX918S;



            //arrays & angles

            // A new project has planes 1 and 2 only, as at the start; all-zero planes are unused.
            Array.Clear(PlaneCoords, 0, PlaneCoords.Length);

            //array1

            PlaneCoords[0, 0] = (float)10.0;
            PlaneCoords[0, 1] = (float)60.0;
            PlaneCoords[0, 2] = (float)4.0;
            PlaneCoords[0, 3] = (float)10.0;

            // The centre is the midpoint of the two values: (10 - 60) / 2 + 60 = 35 for X and (4 -
            // 10) / 2 + 10 = 7 for Y. The formula gives the midpoint whichever value is larger.
            CntrPlX[0] = (PlaneCoords[0, 0] - PlaneCoords[0, 1]) / 2 + PlaneCoords[0, 1];
            CntrPlY[0] = (PlaneCoords[0, 2] - PlaneCoords[0, 3]) / 2 + PlaneCoords[0, 3];

            //array2

            PlaneCoords[1, 0] = (float)60.0;
            PlaneCoords[1, 1] = (float)110.0;
            PlaneCoords[1, 2] = (float)10.0;
            PlaneCoords[1, 3] = (float)30.0;

            // The same midpoint for the second plane: (60 - 110) / 2 + 110 = 85 and (10 - 30) / 2
            // + 30 = 20.
            CntrPlX[1] = (PlaneCoords[1, 0] - PlaneCoords[1, 1]) / 2 + PlaneCoords[1, 1];
            CntrPlY[1] = (PlaneCoords[1, 2] - PlaneCoords[1, 3]) / 2 + PlaneCoords[1, 3];

            // Each top position is stored both as a float and as text in its box, and the two are
            // given matching values.
            Arr1TopX = (float)5.0;
            Arr1TopY = (float)25.0;
            tbArr1TopX.Text = "5";
            tbArr1TopY.Text = "25";

            // The angle goes into SA1 and the M text box, and the C box is copied from M so both
            // views agree.
            SA1 = -14;
            tbArr1AngleM.Text = "-14";
            tbArr1AngleC.Text = tbArr1AngleM.Text;

            Arr2TopX = (float)55.0;
            Arr2TopY = (float)40.0;
            tbArr2TopX.Text = "55";
            tbArr2TopY.Text = "40";

            SA2 = -25;
            tbArr2AngleM.Text = "-25";
            tbArr2AngleC.Text = tbArr2AngleM.Text;

            // The ground-stack angles both start at -15 and have no text box set here.
            SA1Gr = -15f;
            SA2Gr = -15f;

            // Fills a 4 x 4 grid of plane text boxes from PlaneCoords, so both must be at least 4
            // x 4. After the clear above, planes 3 and 4 show "0".
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    // Zero values are written as a plain "0" instead of going through SetTextBox.
                    if (PlaneCoords[i, j] == 0)
                        tbPlArr[i, j].Text = "0";
                    else
                        SetTextBox(tbPlArr[i, j], PlaneCoords[i, j]);


                    // Each box needs a fresh int[2]: reusing one array would make every Tag refer
                    // to the same object holding the last i and j. A box's Tag gives its row and
                    // column, for example {2, 1} for tbPlArr[2, 1].
                    nInd2 = new int[2];
                    nInd2[0] = i;
                    nInd2[1] = j;
                    tbPlArr[i, j].Tag = nInd2;
                }
            }

            //PAN
            hsbZoom.Value = 20;
            // Zoom is a tenth of the scrollbar value, so the default of 20 gives 2.0.
            Zoom = (float)(0.1 * hsbZoom.Value);
            // The plane size is taken from panelRoom's current width and height.
            nPlaneWidth = panelRoom.Width;
            nPlaneHeight = panelRoom.Height;

            //complex
            for (int i = 0; i < 6; i++)
                bFR[i] = false;

            ArrFlownSet(1);
            ArrFlownSet(2);
            // bRecalc is set before BoxesInit and ArrBottomCalc run.
            bRecalc = true;

            BoxesInit();
            ArrBottomCalc();

            chbRel.Enabled = false;

            rbSPL1.Checked = true;

            // Xsc and Ysc, as they stand after ArrBottomCalc, are kept in Xsc0 and Ysc0 as the
            // starting scale.
            Xsc0 = Xsc;
            Ysc0 = Ysc;

            //complex

            cbFrame.SelectedIndex = 0;
            // The front combo's index is the rig point number minus 1 and the rear's is minus 2,
            // so rear point 2 maps to the first rear entry.
            cbFrontPoint.SelectedIndex = FrontRigPoint1 - 1;
            cbRearPoint.SelectedIndex = RearRigPoint1 - 2;

            rbSinglePointNo.Checked = true;

            FiltersInit();
            Recalculate();

            // bFileChange is cleared here and again after the button flags, so the new project
            // starts marked unchanged whatever the earlier steps set.
            bFileChange = false;

            // The enable-all flags are set for all seven flown slots and all four ground slots of
            // each array.
            for (int i = 0; i < 7; i++)
            {
                bEnableAllBtn1[i] = true;
                bEnableAllBtn2[i] = true;
            }

            for (int i = 0; i < 4; i++)
            {
                bEnableAllBtnGr1[i] = true;
                bEnableAllBtnGr2[i] = true;
            }
            bFileChange = false;

            // An empty FileName marks the project untitled; printButton_Click then names the print
            // job without a file name.
            FileName = "";
            this.Text = "DRADETIA VRX Line Array Calculator - Untitled";
        }


        /// <summary>
        /// Handles an edit in the EQ graph. eqgraph.Narray picks array 1 when it is 1 and array 2
        /// for any other value. nDlgEq1 or nDlgEq2 gives the box row being edited, and a negative
        /// row ends the handler at once. The edited filter is stored and spread to the boxes that
        /// must share it. Then every box's gain curve for that array is rebuilt before
        /// AcousticRestartGEQ runs.
        /// </summary>
        private void eqgraph_CurveChanged(Object sender, CurveUpdateEventArgs args)
        {
            int i;
            int j, n;
            float fTmp;

            int iGrIndex, nCol;

            int nboxes = eqgraph.Narray;
            int nbox = eqgraph.Nbox;


            // para uso dentro de este event
            if (nboxes == 1)
            {
                if (nDlgEq1 < 0)
                    return;
            }
            else
            {
                if (nDlgEq2 < 0)
                    return;
            }

            // args.index is 1-based and nType is the 0-based filter slot; for example, index 5
            // gives slot 4.
            filter flt1 = args.curve;

            int nType = args.index - 1;


            /// add /change
            if (nboxes == 1)
            {
                // A filter with a null type, or a box row below zero, ends the handler and leaves
                // all tables untouched.
                if (nDlgEq1 >= 0 && flt1.type != null)
                {
                    //Anti loop
                    if (flt1.Equals(FltsCalc1[nDlgEq1, nType]))
                        return;

                    // Only a changed curve reaches this store. The equality test above returns
                    // first, so an event repeating the stored filter causes no copying or
                    // recalculation.
                    FltsCalc1[nDlgEq1, nType] = flt1;
                }
                else
                    return;
            }
            else
            {
                if (nDlgEq2 >= 0 && flt1.type != null)
                {
                    //Anti loop
                    if (flt1.Equals(FltsCalc2[nDlgEq2, nType]))
                        return;

                    FltsCalc2[nDlgEq2, nType] = flt1;
                }
                else
                    return;
            }

            int nCajaTot;

            //////////HPF & LPF /////////////
            if ((nType == 0) || (nType == 4))
            {

                if (nboxes == 1)
                {
                    // The number of box rows to update is nArr1BoxNum for a flown array and
                    // nArr1BoxNumGr for a ground-stacked one.
                    if (bArr1Flown)
                        nCajaTot = nArr1BoxNum;
                    else
                        nCajaTot = nArr1BoxNumGr;

                    // For slots 0 and 4, every field is copied from the edited box to all other
                    // boxes, enable and gain included, so these filters stay identical across the
                    // array.
                    for (i = 0; i < nCajaTot; i++)
                    {
                        if (i != nDlgEq1)
                        {
                            FltsCalc1[i, nType].freq = FltsCalc1[nDlgEq1, nType].freq;
                            FltsCalc1[i, nType].q = FltsCalc1[nDlgEq1, nType].q;
                            FltsCalc1[i, nType].slope = FltsCalc1[nDlgEq1, nType].slope;
                            FltsCalc1[i, nType].enable = FltsCalc1[nDlgEq1, nType].enable;
                            FltsCalc1[i, nType].gain = FltsCalc1[nDlgEq1, nType].gain;
                            FltsCalc1[i, nType].type = FltsCalc1[nDlgEq1, nType].type;
                        }
                    }
                }
                else
                {
                    if (bArr2Flown)
                        nCajaTot = nArr2BoxNum;
                    else
                        nCajaTot = nArr2BoxNumGr;

                    for (i = 0; i < nCajaTot; i++)
                    {
                        if (i != nDlgEq2)
                        {
                            FltsCalc2[i, nType].freq = FltsCalc2[nDlgEq2, nType].freq;
                            FltsCalc2[i, nType].q = FltsCalc2[nDlgEq2, nType].q;
                            FltsCalc2[i, nType].slope = FltsCalc2[nDlgEq2, nType].slope;
                            FltsCalc2[i, nType].enable = FltsCalc2[nDlgEq2, nType].enable;
                            FltsCalc2[i, nType].gain = FltsCalc2[nDlgEq2, nType].gain;
                            FltsCalc2[i, nType].type = FltsCalc2[nDlgEq2, nType].type;
                        }
                    }
                }
            }
            else if ((nType == 1) || (nType == 5))
            {
                /////// shelf filters /////

                if (nboxes == 1)
                {
                    if (bArr1Flown)
                        nCajaTot = nArr1BoxNum;
                    else
                        nCajaTot = nArr1BoxNumGr;

                    // Shelf slots 1 and 5 copy only frequency, Q, slope and type, so each box
                    // keeps its own enable state and gain.
                    for (i = 0; i < nCajaTot; i++)
                    {
                        if (i != nDlgEq1)
                        {
                            FltsCalc1[i, nType].freq = FltsCalc1[nDlgEq1, nType].freq;
                            FltsCalc1[i, nType].q = FltsCalc1[nDlgEq1, nType].q;
                            FltsCalc1[i, nType].slope = FltsCalc1[nDlgEq1, nType].slope;

                            FltsCalc1[i, nType].type = FltsCalc1[nDlgEq1, nType].type;
                        }
                    }
                }
                else
                {
                    if (bArr2Flown)
                        nCajaTot = nArr2BoxNum;
                    else
                        nCajaTot = nArr2BoxNumGr;

                    for (i = 0; i < nCajaTot; i++)
                    {
                        if (i != nDlgEq2)
                        {
                            FltsCalc2[i, nType].freq = FltsCalc2[nDlgEq2, nType].freq;
                            FltsCalc2[i, nType].q = FltsCalc2[nDlgEq2, nType].q;
                            FltsCalc2[i, nType].slope = FltsCalc2[nDlgEq2, nType].slope;

                            FltsCalc2[i, nType].type = FltsCalc2[nDlgEq2, nType].type;
                        }
                    }
                }
            }

            /////////////////////////


            if (bEQctrlMouseDown)
            {
                // After a mouse press on the EQ control, the flag is cleared and running
                // calculations are stopped: the worker for the selected view (colour map, ISO or
                // SPL) and, in every case, the frequency-response worker. Each is cancelled and
                // then waited on until it is no longer busy.
                bEQctrlMouseDown = false;

                if (rbColMap.Checked)
                    if (bgWorker.IsBusy)
                    {
                        bgWorker.CancelAsync();

                        while (bgWorker.IsBusy)
                        {
                            // Pumping messages lets the worker's completion, which is posted to
                            // this UI thread, be handled; without it, the wait could never end.
                            Application.DoEvents();
                        }
                    }
                if (rbISO.Checked)
                    if (bgWorkerIso.IsBusy)
                    {
                        bgWorkerIso.CancelAsync();

                        while (bgWorkerIso.IsBusy)
                        {
                            Application.DoEvents();
                        }
                    }
                if (rbSPL1.Checked)
                    if (bgWorkerSPL.IsBusy)
                    {
                        bgWorkerSPL.CancelAsync();

                        while (bgWorkerSPL.IsBusy)
                        {
                            Application.DoEvents();
                        }
                    }
                if (bgWorkerFR.IsBusy)
                {
                    bgWorkerFR.CancelAsync();

                    while (bgWorkerFR.IsBusy)
                    {
                        Application.DoEvents();
                    }
                }
            }

            // Group lists hold 1-based box numbers, hence the - 1 when comparing with the 0-based
            // row. The first group that contains the edited box is found, and each other member
            // gets the edited box's filter in this slot and its enable-all flag. For example, with
            // group {2, 3, 5} and row 1 edited, rows 2 and 4 receive it.
            if (nboxes == 1)
            {
                if (bArr1Flown)
                    nCol = colGroupsArr1.Count;
                else
                    nCol = colGroupsArrGr1.Count;
                if (nCol > 0)
                {
                    iGrIndex = -1;
                    // The list is chosen the same way as for nCol: flown groups or ground groups.
                    var colGroups = bArr1Flown ? colGroupsArr1 : colGroupsArrGr1;
                    for (i = 0; i < colGroups.Count; i++)
                    {
                        for (j = 0; j < colGroups[i].Count; j++)
                        {
                            if (nDlgEq1 == colGroups[i][j] - 1)
                            {
                                iGrIndex = i;
                                // break leaves only the inner loop; the check below then ends the
                                // outer one.
                                break;
                            }
                        }
                        if (iGrIndex != -1)
                            break;
                    }
                    if (iGrIndex != -1)
                    {

                        if (bArr1Flown)
                            nCol = colGroupsArr1[iGrIndex].Count;
                        else
                            nCol = colGroupsArrGr1[iGrIndex].Count;
                        for (i = 0; i < nCol; i++)
                        {
                            if (bArr1Flown)
                                n = colGroupsArr1[iGrIndex][i] - 1;
                            else
                                n = colGroupsArrGr1[iGrIndex][i] - 1;
                            if (n != nDlgEq1)
                            {
                                // The whole filter is assigned here, not field by field as in the
                                // slot copies above, so grouped boxes share every setting,
                                // including gain and enable.
                                FltsCalc1[n, args.index - 1] = FltsCalc1[nDlgEq1, args.index - 1];

                                if (bArr1Flown)
                                    bEnableAllBtn1[n] = bEnableAllBtn1[nDlgEq1];
                                else
                                    bEnableAllBtnGr1[n] = bEnableAllBtnGr1[nDlgEq1];
                            }
                        }
                    }
                }
            }
            else
            {
                // The same group search and spread, for array 2.
                if (bArr2Flown)
                    nCol = colGroupsArr2.Count;
                else
                    nCol = colGroupsArrGr2.Count;
                if (nCol > 0)
                {
                    iGrIndex = -1;
                    var colGroups = bArr2Flown ? colGroupsArr2 : colGroupsArrGr2;
                    for (i = 0; i < colGroups.Count; i++)
                    {
                        for (j = 0; j < colGroups[i].Count; j++)
                        {
                            if (nDlgEq2 == colGroups[i][j] - 1)
                            {
                                iGrIndex = i;
                                break;
                            }
                        }
                        if (iGrIndex != -1)
                            break;
                    }
                    if (iGrIndex != -1)
                    {
                        if (bArr2Flown)
                            nCol = colGroupsArr2[iGrIndex].Count;
                        else
                            nCol = colGroupsArrGr2[iGrIndex].Count;
                        for (i = 0; i < nCol; i++)
                        {
                            if (bArr2Flown)
                                n = colGroupsArr2[iGrIndex][i] - 1;
                            else
                                n = colGroupsArrGr2[iGrIndex][i] - 1;
                            if (n != nDlgEq2)
                            {
                                FltsCalc2[n, args.index - 1] = FltsCalc2[nDlgEq2, args.index - 1];
                                if (bArr2Flown)
                                    bEnableAllBtn2[n] = bEnableAllBtn2[nDlgEq2];
                                else
                                    bEnableAllBtnGr2[n] = bEnableAllBtnGr2[nDlgEq2];
                            }
                        }
                    }
                }
            }


            /////////////////////

            if (nboxes == 1)
            {
                // Each box's gain curve is rebuilt. All FilterCount filters of the box are loaded
                // into eqgraphCalc, GetGain evaluates them at Frequency into Dat48, and the first
                // 27 values become that box's row in GainEQ.
                if (bArr1Flown)
                    nCajaTot = nArr1BoxNum;
                else
                    nCajaTot = nArr1BoxNumGr;
                for (i = 0; i < nCajaTot; i++)
                {

                    for (int ii = 0; ii < FilterCount; ii++)
                    {
                        eqgraphCalc.updateControls(ii, FltsCalc1[i, ii]);
                    }
                    eqgraphCalc.GetGain(Frequency, Dat48);

                    // Only 27 points are copied, so Dat48 must hold at least 27 entries.
                    for (j = 0; j < 27; j++)
                    {
                        fTmp = Dat48[j];

                        GainEQ[i, j] = fTmp;
                    }
                }
            }
            else
            {
                if (bArr2Flown)
                    nCajaTot = nArr2BoxNum;
                else
                    nCajaTot = nArr2BoxNumGr;
                for (i = 0; i < nCajaTot; i++)
                {

                    for (int ii = 0; ii < FilterCount; ii++)
                    {
                        eqgraphCalc.updateControls(ii, FltsCalc2[i, ii]);
                    }
                    eqgraphCalc.GetGain(Frequency, Dat48);

                    for (j = 0; j < 27; j++)
                    {
                        fTmp = Dat48[j];

                        // Array 2's rows start at 7 in GainEQ, after array 1's seven rows; for
                        // example, array 2's box 0 is row 7.
                        GainEQ[i + 7, j] = fTmp;
                    }
                }
            }
            // The acoustic calculation restarts only after GainEQ holds the new curves for every
            // box of the edited array.
            AcousticRestartGEQ();
        }
    }
}
