/*
 * Recomputes, for two arrays of stacked boxes that are each either flown from a frame or ground
 * supported, the centre point at the top of each array, the weighted centre of gravity, the front
 * and rear rigging-point loads, the rigging-point span and the overall height and depth. It then
 * turns these into unit-formatted strings and form labels. The work runs in a fixed order:
 * BoxesInit and DLLInit come first, then both array centres and the rotated frame holes, then
 * ArrBottomCalc, then the per-box CG sums, and CalcFrameCoords runs before the extent pass that
 * reads the frame corner arrays. All state lives in fields of the LACVRX form shared with its
 * other partial files. Both arrays write to the same labels, so when both are drawn, array 2's
 * text replaces array 1's. CG error text goes into ErrMessage first, the load-check messages are
 * used only if it is still empty, and panelTextA is repainted last.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Windows.Forms.VisualStyles;


namespace ZALROTO
{
    public partial class LACVRX : Form
    {
        /// <summary>
        /// Runs the whole calculation for array 1 and then array 2. Later sections read values set
        /// by earlier ones: the CG sums read BoxesCoords1/2, and the load and span text reads
        /// THX1/THX2. The sections must therefore keep this order.
        /// </summary>
        private void Recalculate()
        {
            // When bRecalc is false, nothing is recomputed and every field and label keeps its
            // previous value.
            if (bRecalc == false)
                return;

            int j = 0;
            int k = 0;

            double RelAngle = 0.0;
            double cr, sr;
            cr = sr = 0.0;

            // Both init calls run before any centre or box coordinate is computed, because the
            // sections below read BoxesCoords1/2 and other geometry fields.
            BoxesInit();

            DLLInit(true);


            // calculate array 1 insect angle of top box, and top frame

            Arr1Center.X = Arr1TopX;
            // Defaults: the centre sits on the top point with radius 0. If no matching box type is
            // found below, the centre stays exactly on Arr1TopX/Arr1TopY.
            Arr1Center.Y = Arr1TopY;
            Arr1R = 0.0f;


            // A flown array hangs from its top point, so the centre is offset from
            // Arr1TopX/Arr1TopY. A ground-supported array is placed upward from its ground pivots
            // instead.
            if(bArr1Flown)
            {
                #region Array 1 Flown


                // The scan stops at the first box whose type value is below 3, whether or not that
                // box sets a radius. Boxes with higher type values, such as the subwoofer types
                // handled in the CG switch, are skipped until such a box is found.
                for (j = 0; j < nArr1BoxNum; j++)
                {
                    if ((int)Arr1Boxes[j] < 3)  // found Box Number VRX932LAP or VRX932LA-1
                    {
                        if ((Arr1Boxes[j] == BoxTypes.VRX932LAP) || (Arr1Boxes[j] == BoxTypes.VRX932LA_1))
                        {
                            Arr1R = R932;
                            break;
                        }
                        else if ((Arr1Boxes[j] == BoxTypes.VRX928LA))
                        {
                            Arr1R = R928;
                            break;
                        }
                        break;
                    }
                }

                // The flown angle is the negated SA1 in radians. For example, with SA1 = 5 and a
                // first box of type 2 or lower, RelAngle = -(5 + 7.5) degrees = -12.5 degrees.
                RelAngle = -SA1 * DegRad;

                // A half step of 7.5 degrees applies only when the top box is one of the first
                // three types. These are the same types that later add 15 degrees per box, so 7.5
                // places the reference at the middle of the top box's angle step.
                if ((int)Arr1Boxes[0] <= 2)
                {
                    RelAngle -= 7.5 * DegRad;
                }

                cr = Math.Cos(RelAngle);
                sr = Math.Sin(RelAngle);

                // X subtracts and Y adds the offset. With RelAngle = 0, the centre is Arr1R to the
                // left of the top point at the same height.
                Arr1Center.X = Arr1TopX - (float)(Arr1R * cr);
                Arr1Center.Y = Arr1TopY + (float)(Arr1R * sr);

                // Arr1FrameInit runs after the centre is set and before the hole loop, which reads
                // Arr1FrameHolesX and Arr1FrameHolesY.
                Arr1FrameInit();

                //rotate the holes

                for (j = 0; j < nHoles; j++)
                {
                    // Each hole is rotated by RelAngle about the frame origin, and the X result is
                    // negated. Every hole shares the single Arr1FrameHolesY value. With RelAngle =
                    // 0 (cr = 1, sr = 0), THX1[j] = -Arr1FrameHolesX[j] and THY1[j] =
                    // Arr1FrameHolesY.
                    THX1[j] = (float)(-(Arr1FrameHolesX[j] * cr - Arr1FrameHolesY * sr));
                    THY1[j] = (float)((Arr1FrameHolesX[j] * sr + Arr1FrameHolesY * cr));
                }

                #endregion
            }
            else // use ground positions
            {
                #region Array 1 Ground Supported

                // On the ground, only the first ground box sets the radius; no scan is done. Any
                // other type leaves Arr1R at 0.
                if (Arr1BoxesGr[0] == BoxTypes.VRX932LAP || Arr1BoxesGr[0] == BoxTypes.VRX932LA_1)
                {
                    Arr1R = R932;
                }
                else if (Arr1BoxesGr[0] == BoxTypes.VRX928LA)
                {
                    Arr1R = R928;
                }

                // Unlike the flown case, SA1Gr is not negated, and the 7.5-degree offset is always
                // added, whatever the first box type.
                RelAngle = (SA1Gr + 7.5) * DegRad; //fallpoint "7.5"

                // With bArr1Pole set, the bottom and top positions are not recomputed here, and
                // Arr1GrTopX/Arr1GrTopY keep their current values for the centre step below.
                if (!bArr1Pole)
                {
                    double angle = SA1BotGS * DegRad;
                    // nb is the index of the last element in the ground stack, boxes and subs
                    // together. For example, 4 boxes and 2 subs give nb = 5. Corner 3 of that
                    // element, negated, is the offset from the stack bottom to its top.
                    int nb = nArr1BoxNumGr + nArr1SubNumGr - 1;
                    float fBoxTopX = -BoxesCoords1[nb, 3].X;
                    float fBoxTopY = -BoxesCoords1[nb, 3].Y;

                    // Without subs, the stack bottom is placed from the frame. A zero or negative
                    // bottom angle pivots on the front point, and a positive angle pivots on the
                    // rear point.
                    if (nArr1SubNumGr == 0)
                    {
                        // With the angle at 0, the bottom is straight above PivotFront1 by
                        // Arr1FrameHeight, because sin(0) = 0 and cos(0) = 1.
                        if (SA1BotGS <= 0.0f)
                        {
                            Arr1GrBotX = (float)(PivotFront1.X + Arr1FrameHeight * Math.Sin(-angle));
                            Arr1GrBotY = (float)(PivotFront1.Y + Arr1FrameHeight * Math.Cos(-angle));
                        }
                        else
                        {
                            // The rear pivot is moved by the frame's depth and height, rotated by
                            // the bottom angle. At angle 0 this gives (PivotRear1.X + depth,
                            // PivotRear1.Y + height).
                            double ax = Math.Cos(angle);
                            double ay = Math.Sin(angle);
                            Arr1GrBotX = (float)(PivotRear1.X + Arr1FrameDepth * ax - Arr1FrameHeight * ay);
                            Arr1GrBotY = (float)(PivotRear1.Y + Arr1FrameDepth * ay + Arr1FrameHeight * ax);
                        }
                    }
                    else
                    {
                        if (SA1BotGS <= 0.0f)
                        {
                            // the bottom of the subwoofer is rigged at the front point on array 1
                            Arr1GrBotX = PivotFront1.X;
                            Arr1GrBotY = PivotFront1.Y;
                        }
                        else
                        {
                            // dy comes from the X of point 1 in the VRX915 or VRX918 table, by the
                            // existing note. Any sub type other than VRX915S uses the VRX918
                            // table.
                            float dy = 0.0f;
                            if (Arr1SubGr[0] == BoxTypes.VRX915S)
                            {
                                dy = -VRX915[1].X;   // yes should be 'X' not 'Y'
                            }
                            else
                            {
                                dy = -VRX918[1].X;
                            }

                            // The bottom is moved from PivotRear1 along the bottom angle by dy
                            // only. No height term is added in this case.
                            Arr1GrBotX = (float)(PivotRear1.X + dy * Math.Cos(angle));
                            Arr1GrBotY = (float)(PivotRear1.Y + dy * Math.Sin(angle));
                        }
                    }

                    // The top is the bottom plus the negated corner 3 of the last stack element,
                    // so the top position follows from where the bottom was placed.
                    Arr1GrTopX = Arr1GrBotX + fBoxTopX;
                    Arr1GrTopY = Arr1GrBotY + fBoxTopY;

                }

                // Both components subtract here, unlike the flown case where Y adds, because the
                // ground angle is built with the opposite sign.
                Arr1Center.X = Arr1GrTopX - (float)(Arr1R * Math.Cos(RelAngle));
                Arr1Center.Y = Arr1GrTopY - (float)(Arr1R * Math.Sin(RelAngle));

                #endregion
            }


            // calculate array 2 insect angle of top box, and top frame

            Arr2Center.X = Arr2TopX;
            Arr2Center.Y = Arr2TopY;
            Arr2R = 0.0f;

            // Array 2 repeats array 1's steps, with two differences: no frame-init call is made
            // here, and the ground branch uses Arr2GrTopX/Arr2GrTopY as they stand, with no
            // bottom-position step.
            if (bArr2Flown)
            {
                #region Array 2 Flown

                // Same first-match scan as array 1: the loop ends at the first box with a type
                // value below 3.
                for (j = 0; j < nArr2BoxNum; j++)
                {
                    if ((int)Arr2Boxes[j] < 3)  // found Box Number VRX932LAP or VRX932LA-1
                    {
                        if ((Arr2Boxes[j] == BoxTypes.VRX932LAP) || (Arr2Boxes[j] == BoxTypes.VRX932LA_1))
                        {
                            Arr2R = R932;
                            break;
                        }
                        else if (Arr2Boxes[j] == BoxTypes.VRX928LA)
                        {
                            Arr2R = R928;
                            break;
                        }
                        break;
                    }
                }

                // Array 2's flown angle: for example, SA2 = 0 with a top box of type 2 or lower
                // gives -7.5 degrees.
                RelAngle = -SA2 * DegRad;

                if ((int)Arr2Boxes[0] <= 2)
                {
                    RelAngle -= 7.5 * DegRad;
                }

                cr = Math.Cos(RelAngle);
                sr = Math.Sin(RelAngle);

                // As in array 1, X subtracts and Y adds the radius offset from the top point.
                Arr2Center.X = Arr2TopX - (float)(Arr2R * cr);
                Arr2Center.Y = Arr2TopY + (float)(Arr2R * sr);

                #endregion
            }
            else
            {
                #region Array 2 Ground Supported

                // Only the first ground box of array 2 sets the radius; other types leave Arr2R at
                // 0.
                if (Arr2BoxesGr[0] == BoxTypes.VRX932LAP || Arr2BoxesGr[0] == BoxTypes.VRX932LA_1)
                {
                    Arr2R = R932;
                }
                else if (Arr2BoxesGr[0] == BoxTypes.VRX928LA)
                {
                    Arr2R = R928;
                }

                // As in array 1's ground case, the 7.5-degree offset is always added and SA2Gr is
                // not negated.
                RelAngle = (SA2Gr + 7.5) * DegRad; //fallpoint "7.5"

                // Both components subtract, matching the ground-supported placement of array 1.
                Arr2Center.X = Arr2GrTopX - (float)(Arr2R * Math.Cos(RelAngle));
                Arr2Center.Y = Arr2GrTopY - (float)(Arr2R * Math.Sin(RelAngle));

                #endregion
            }

            //rotate the holes

            for (j = 0; j < nHoles; j++)
            {
                // This hole loop sits after both branches, so it runs for flown and ground arrays
                // alike, using cr and sr as they stand at this point.
                THX2[j] = (float)(-(Arr2FrameHolesX[j] * cr - Arr2FrameHolesY * sr));
                THY2[j] = (float)((Arr2FrameHolesX[j] * sr + Arr2FrameHolesY * cr));
            }


            // ArrBottomCalc is called only after both array centres and hole positions are set.
            ArrBottomCalc();


            #region Box and Frame Calculations 1 and 2

            float CGDiag = 0.0f;
            double CGAngle = 0.0;
            BoxTypes bt = BoxTypes.NONE;
            int n1 = 0;
            float cw = 0.0f;



            // n1 is the number of stack elements to weigh, and RelAngle is the first element's
            // angle. On the ground, the count includes the subs and the start angle has no
            // 7.5-degree offset.
            if (bArr1Flown)
            {
                n1 = nArr1BoxNum;
                RelAngle = -SA1 * DegRad;
            }
            else
            {
                n1 = nArr1BoxNumGr + nArr1SubNumGr;
                RelAngle = -SA1Gr * DegRad;
            }

            TotalBoxWeight1 = 0.0f;
            CGXaxis1 = 0.0f;
            CGYaxis1 = 0.0f;

            
            // Each pass picks the element's type, adds its weighted CG, then advances the angle.
            // With SA1 = 0 and three boxes of type 2 or lower, the boxes use 0, 15 and 30 degrees.
            for (j = 0; j < n1; j++)
            {
                if (bArr1Flown)
                {
                    bt = Arr1Boxes[j];
                }
                else if (j < nArr1BoxNumGr)
                {
                    bt = Arr1BoxesGr[j];
                }
                else
                {
                    bt = Arr1SubGr[j - nArr1BoxNumGr];
                }


                // A type not listed here, such as NONE, leaves CGDiag and CGAngle as they were for
                // the previous element and leaves BoxWeight1[j] unchanged.
                switch (bt)
                {
                    case BoxTypes.VRX932LAP:
                        {
                            CGDiag = data.CGdiag_932LAP;
                            CGAngle = data.CGang_932LAP;
                            BoxWeight1[j] = data.BoxWeight_932LAP;
                            break;
                        }
                    case BoxTypes.VRX932LA_1:
                        {
                            CGDiag = data.CGdiag_932LA_1;
                            CGAngle = data.CGang_932LA_1;
                            BoxWeight1[j] = data.BoxWeight_932LA_1;
                            break;
                        }
                    case BoxTypes.VRX928LA:
                        {
                            CGDiag = data.CGdiag_928LA;
                            CGAngle = data.CGang_928LA;
                            BoxWeight1[j] = data.BoxWeight_928LA;
                            break;
                        }
                    case BoxTypes.VRX918SP:
                        {
                            CGDiag = data.CGdiag_918SP;
                            CGAngle = data.CGang_918SP;
                            BoxWeight1[j] = data.BoxWeight_918SP;
                            break;
                        }
                    case BoxTypes.VRX918S:
                        {
                            CGDiag = data.CGdiag_918S;
                            CGAngle = data.CGang_918S;
                            BoxWeight1[j] = data.BoxWeight_918S;
                            break;
                        }
                    case BoxTypes.VRX915S:
                        {
                            CGDiag = data.CGdiag_915S;
                            CGAngle = data.CGang_915S;
                            BoxWeight1[j] = data.BoxWeight_915S;
                            break;
                        }
                }




                //angle to CG measured from side adjusted to y-axis
                double cgAngle = RelAngle - CGAngle;

                // The box CG is found by going CGDiag from corner 0 at angle RelAngle - CGAngle,
                // subtracting on X and adding on Y, the same signs as the flown centre.
                XgravityX1[j] = BoxesCoords1[j, 0].X - (float)(CGDiag * Math.Cos(cgAngle));
                XgravityY1[j] = BoxesCoords1[j, 0].Y + (float)(CGDiag * Math.Sin(cgAngle));

                // The X and Y sums below are weight-times-position moments. They are divided by
                // TotalClusterWeight1 once the frames are added.
                TotalBoxWeight1 += BoxWeight1[j];

                // X axis relative to array origin
                CGXaxis1 += XgravityX1[j] * BoxWeight1[j];
                // Y axis relative to array origin
                CGYaxis1 += XgravityY1[j] * BoxWeight1[j];

                // Only the first three types add a 15-degree step for the next element, so subs or
                // other types below a box keep the same angle.
                if ((int)bt <= 2)
                {
                    RelAngle += 15.0 * DegRad;
                }
            }




            FrameWeight1 = 0.0f;
            FrameCGDepth1 = 0.0f;

            // Frame weight and CG depth are set only when the frame option is not EYEBOLT and one
            // of the two frame flags is set. Otherwise both stay 0. The AF flag is checked first.
            if (Arr1Frame != FrameOptions.EYEBOLT)
            {
                if (bArr1VRX_AF)
                {
                    FrameWeight1 = 13.0f;
                    FrameCGDepth1 = 0.84083337f;
                }
                else if (bArr1VRX_SMAF)
                {
                    FrameWeight1 = 7.0f;
                    FrameCGDepth1 = 0.5991667f;
                }
            }

            // The cluster weight is the denominator for the CG. It starts from the boxes and then
            // adds whichever frames the option includes.
            TotalClusterWeight1 = TotalBoxWeight1;

            // MAINFRAME and BOTH add the top frame with the cable weight. TotalFrameWeight1 is
            // assigned only in this branch and otherwise keeps its earlier value.
            if (Arr1Frame == FrameOptions.EYEBOLT_MAINFRAME || Arr1Frame == FrameOptions.BOTH)
            {
                TotalFrameWeight1 = FrameWeight1 + CableWeight1;
                TotalClusterWeight1 += TotalFrameWeight1;
            }

            // ARRAYFRAME and BOTH add a bottom frame, so BOTH counts the frame twice. For example,
            // with the AF frame at 13 and cable at 20, BOTH adds 13 + 20 + 13 = 46 to the box
            // weight.
            if (Arr1Frame == FrameOptions.EYEBOLT_ARRAYFRAME || Arr1Frame == FrameOptions.BOTH) TotalClusterWeight1 += FrameWeight1;

            // The frame CGs stay 0 unless set below, so their terms add nothing to the moment sums
            // for ground arrays or plain eyebolt rigging.
            TopFrameCGX1 = 0.0f;
            TopFrameCGY1 = 0.0f;
            BottomFrameCGX1 = 0.0f;
            BottomFrameCGY1 = 0.0f;

            float sa = 0.0f;
            float ca = 0.0f;
            float hf = 0.0f;
            float hx = 0.0f;
            float hy = 0.0f;
            int n = 0;

            if (bArr1Flown)
            {
                // The top frame uses the positive SA1, plus 7.5 degrees when the top box is one of
                // the first three types. Its CG sits half the frame height along the frame's
                // normal and cw back along its length.
                if (Arr1Frame == FrameOptions.EYEBOLT_MAINFRAME || Arr1Frame == FrameOptions.BOTH)
                {
                    RelAngle = SA1 * DegRad;   // should reflect the last relative angle used in the boxes
                    if ((int)Arr1Boxes[0] <= 2)
                    {
                        RelAngle += 7.5 * DegRad;
                    }

                    sa = (float)Math.Sin(RelAngle);
                    ca = (float)Math.Cos(RelAngle);
                    hf = Arr1FrameHeight / 2.0f;
                    hx = -hf * sa;
                    hy = hf * ca;

                    // With no cable, the CG depth is the frame's own. Otherwise it is the weighted
                    // mean of the frame CG depth and Arr1FrameDepth. For example, frame 13 at
                    // 0.84083337 with cable 20 at depth D gives (13 * 0.84083337 + 20 * D) / 33.
                    if (CableWeight1 == 0.0f)
                    {
                        cw = FrameCGDepth1;
                    }
                    else
                    {
                        cw = (FrameCGDepth1 * FrameWeight1 + Arr1FrameDepth * CableWeight1) / (FrameWeight1 + CableWeight1);
                    }

                    TopFrameCGX1 =  hx - cw * ca;
                    TopFrameCGY1 =  hy - cw * sa;

                    // BOTH also places a bottom frame, computed just as in the ARRAYFRAME branch
                    // below.
                    if (Arr1Frame == FrameOptions.BOTH)
                    {
                        // The bottom frame angle starts from SA1 and subtracts 15 degrees for each
                        // box after the first whose type is 2 or lower, then subtracts 7.5 when
                        // the top box is such a type. With SA1 = 0 and three such boxes, this
                        // gives -37.5 degrees.
                        RelAngle = SA1 * DegRad;   // should reflect the last relative angle used in the boxes
                        if (nArr1BoxNum > 1)
                        {
                            for (j = 1; j < nArr1BoxNum; j++)
                            {
                                if ((int)Arr1Boxes[j] <= 2)
                                {
                                    RelAngle -= 15.0 * DegRad;
                                }
                            }
                        }

                        if ((int)Arr1Boxes[0] <= 2)
                        {
                            RelAngle -= 7.5 * DegRad;
                        }

                        sa = (float)Math.Sin(RelAngle);
                        ca = (float)Math.Cos(RelAngle);
                        hf = Arr1FrameHeight / 2.0f;
                        n = nArr1BoxNum - 1;    // last box
                        // The bottom frame hangs from corner 3 of the last flown box, half its
                        // height away along the rotated normal.
                        hx = BoxesCoords1[n, 3].X + hf * sa;
                        hy = BoxesCoords1[n, 3].Y - hf * ca;

                        // Unlike the top frame, the bottom frame uses FrameCGDepth1 alone, because
                        // the cable weight is counted only with the top frame.
                        BottomFrameCGX1 = hx - FrameCGDepth1 * ca;
                        BottomFrameCGY1 = hy - FrameCGDepth1 * sa;

                    }
                }
                else if (Arr1Frame == FrameOptions.EYEBOLT_ARRAYFRAME)
                {

                    // The bottom frame alone: same angle and placement as in the BOTH case above.
                    RelAngle = SA1 * DegRad;   // should reflect the last relative angle used in the boxes
                    if (nArr1BoxNum > 1)
                    {
                        for (j = 1; j < nArr1BoxNum; j++)
                        {
                            if ((int)Arr1Boxes[j] <= 2)
                            {
                                RelAngle -= 15.0 * DegRad;
                            }
                        }
                    }

                    if ((int)Arr1Boxes[0] <= 2)
                    {
                        RelAngle -= 7.5 * DegRad;
                    }

                    sa = (float)Math.Sin(RelAngle);
                    ca = (float)Math.Cos(RelAngle);
                    hf = Arr1FrameHeight / 2.0f;
                    n = nArr1BoxNum - 1;    // last box
                    hx = BoxesCoords1[n, 3].X + hf * sa;
                    hy = BoxesCoords1[n, 3].Y - hf * ca;

                    BottomFrameCGX1 = hx - FrameCGDepth1 * ca;
                    BottomFrameCGY1 = hy - FrameCGDepth1 * sa;

                }
            }

            // The top frame's moment uses TotalFrameWeight1 (frame plus cable), and the bottom
            // frame's uses FrameWeight1. These match the weights added into TotalClusterWeight1
            // above.
            CGXaxis1 += TopFrameCGX1 * TotalFrameWeight1 +
                        BottomFrameCGX1 * FrameWeight1;
            CGYaxis1 += TopFrameCGY1 * TotalFrameWeight1 +
                        BottomFrameCGY1 * FrameWeight1;
            // Dividing the moments by the cluster weight gives the combined CG in array
            // coordinates.
            CGXaxis1 /= TotalClusterWeight1;
            CGYaxis1 /= TotalClusterWeight1;


            // The 1-based hole choices index the rotated hole X positions. With a single point,
            // both rig X values are 0.
            if (bDualPoints1)
            {
                TopFrontRigPointX1 = THX1[Arr1FrRPHoleChoice - 1];
                TopRearRigPointX1 = THX1[Arr1RrRPHoleChoice - 1];
            }
            else
            {
                TopFrontRigPointX1 = 0.0f;
                TopRearRigPointX1 = 0.0f;
            }

            // ArrayWeight1 counts one frame, whatever the option, and TotalWeight1 adds the cable.
            // This total, not TotalClusterWeight1, is split between the points and shown as the
            // suspended weight.
            ArrayWeight1 = TotalBoxWeight1 + FrameWeight1;

            TotalWeight1 = ArrayWeight1 + CableWeight1;


            // Lever rule: each point's load is the total weight times the other point's distance
            // to the CG, divided by the span. For example, front at 2, rear at -1, CG at 0 and
            // total 900 give DivWeight = 300, a front load of 300 and a rear load of 600.
            LbFront1 = (float)Math.Abs(TopFrontRigPointX1 - CGXaxis1);
            LbRear1 = (float)Math.Abs(CGXaxis1 - TopRearRigPointX1);
            LbTotal1 = LbFront1 + LbRear1;
            // The strict CG-between-points test below ensures LbTotal1 is positive whenever
            // DivWeight is used for the loads.
            DivWeight = TotalWeight1;
            DivWeight /= LbTotal1;


            // All CG messages and load strings are cleared each pass, so a condition that no
            // longer holds leaves its text empty.
            ErrCGMessage1 = String.Empty;
            ErrCGMessage2 = String.Empty;
            strFrFigPntLoad1 = String.Empty;
            strRrFigPntLoad1 = String.Empty;
            strFrFigPntLoad2 = String.Empty;
            strRrFigPntLoad2 = String.Empty;

            // Point loads are computed only for a flown array on two points with the main frame,
            // and only when its CG lies strictly between the rear and front hole X positions.
            if (bArr1Flown && (CGXaxis1 < THX1[Arr1FrRPHoleChoice - 1])
                && (CGXaxis1 > THX1[Arr1RrRPHoleChoice - 1]) && bDualPoints1
                && Arr1Frame == FrameOptions.EYEBOLT_MAINFRAME)
            {
                // Front gets the rear lever arm and rear gets the front one, so the point nearer
                // the CG carries more.
                FrFigPntLoad1 = DivWeight * LbRear1;
                RrFigPntLoad1 = DivWeight * LbFront1;

                // nUnits 1 shows the stored value as pounds, and any other value divides by lb2kg
                // to show kilograms. Adding 0.5 before the int cast rounds to the nearest whole
                // number for non-negative values, for example 332.6 becomes 333.
                if (nUnits == 1)
                {
                    strFrFigPntLoad1 = ((int)(FrFigPntLoad1 + 0.5)).ToString();
                    strFrFigPntLoad1 += " lbs";
                    strRrFigPntLoad1 = ((int)(RrFigPntLoad1 + 0.5)).ToString();
                    strRrFigPntLoad1 += " lbs";
                }
                else
                {
                    strFrFigPntLoad1 = ((int)(FrFigPntLoad1 / lb2kg + 0.5)).ToString();
                    strFrFigPntLoad1 += " kg";
                    strRrFigPntLoad1 = ((int)(RrFigPntLoad1 / lb2kg + 0.5)).ToString();
                    strRrFigPntLoad1 += " kg";
                }

            }

            // The labels are updated only when array 1 is drawn. Array 2's block below writes the
            // same labels after this one.
            if (bArr1Draw)
            {
                if (bArr1Flown)
                {
                    // The CG range test here omits the dual-point and frame conditions, so the
                    // load labels may be set to empty strings computed above.
                    if (CGXaxis1 < THX1[Arr1FrRPHoleChoice - 1]
                        && CGXaxis1 > THX1[Arr1RrRPHoleChoice - 1])
                    {
                        ErrCGMessage1 = String.Empty;
                        lblFrPntMsg.Text = String.Empty;
                        lblRrPntMsg.Text = String.Empty;
                        lblFrFigPntLoad.Text = strFrFigPntLoad1;
                        lblRrFigPntLoad.Text = strRrFigPntLoad1;
                    }
                    else
                    {
                        // The red warning text appears only with the main frame. For other
                        // options, the labels are still styled red, bold and visible, but empty.
                        if (Arr1Frame == FrameOptions.EYEBOLT_MAINFRAME)
                        {
                            lblFrPntMsg.Text = "Invalid CG Location";
                        }
                        else
                        {
                            lblFrPntMsg.Text = String.Empty;
                        }

                        lblFrPntMsg.ForeColor = Color.Red;
                        // A new Font is created only when the style differs, so repeated
                        // recalculations don't build a Font each time.
                        if (lblFrPntMsg.Font.Style != FontStyle.Bold)
                        {
                            lblFrPntMsg.Font = new Font(lblFrPntMsg.Font, FontStyle.Bold);
                        }
                        lblFrPntMsg.Visible = true;
                        lblRrFigPntLoad.Text = String.Empty;
                        lblRrPntMsg.Text = lblFrPntMsg.Text;
                        lblRrPntMsg.ForeColor = Color.Red;
                        if (lblRrPntMsg.Font.Style != FontStyle.Bold)
                        {
                            // The rear label's bold font is derived from the front label's font,
                            // not from its own.
                            lblRrPntMsg.Font = new Font(lblFrPntMsg.Font, FontStyle.Bold);
                        }
                        lblRrPntMsg.Visible = true;

                        // ErrCGMessage1 is set only when a warning text was shown, so empty
                        // warnings do not block the rig-point span below.
                        if (lblFrPntMsg.Text.Length > 0)
                        {
                            ErrCGMessage1 = "Array 1 - " + lblFrPntMsg.Text;
                        }

                    }
                }
                else
                {
                    // A ground-supported array has no point loads, so both labels show a black
                    // italic note and the rear load label is cleared.
                    lblFrPntMsg.Text = "Ground Supported";
                    lblFrPntMsg.ForeColor = Color.Black;
                    if (lblFrPntMsg.Font.Style != FontStyle.Italic)
                    {
                        lblFrPntMsg.Font = new Font(lblFrPntMsg.Font, FontStyle.Italic);
                    }
                    lblFrPntMsg.Visible = true;
                    lblRrFigPntLoad.Text = String.Empty;
                    lblRrPntMsg.Text = "Ground Supported";
                    lblRrPntMsg.ForeColor = Color.Black;
                    if (lblRrPntMsg.Font.Style != FontStyle.Italic)
                    {
                        lblRrPntMsg.Font = new Font(lblRrPntMsg.Font, FontStyle.Italic);
                    }
                    lblRrPntMsg.Visible = true;
                }
            }



            // The suspended-weight text uses the same unit choice and rounding as the point loads.
            if (nUnits == 1)
            {
                strTotalWeightSusp1 = ((int)(TotalWeight1 + 0.5)).ToString();
                strTotalWeightSusp1 += " lbs";
            }
            else
            {
                strTotalWeightSusp1 = ((int)(TotalWeight1 / lb2kg + 0.5)).ToString();
                strTotalWeightSusp1 += " kg";
            }
            
            if (bArr1Draw)
            {
                lblTotalWeightSusp.Text = strTotalWeightSusp1;
            }




            // Array 2's CG pass mirrors array 1's: same element count, start angle, type table and
            // 15-degree step.
            if (bArr2Flown)
            {
                n1 = nArr2BoxNum;
                RelAngle = -SA2 * DegRad;
            }
            else
            {
                n1 = nArr2BoxNumGr + nArr2SubNumGr;
                RelAngle = -SA2Gr * DegRad;
            }

            TotalBoxWeight2 = 0.0f;
            CGXaxis2 = 0.0f;
            CGYaxis2 = 0.0f;


            // Each element adds its weighted CG from corner 0 of its BoxesCoords2 entry; unlisted
            // types keep the previous values, as in array 1.
            for (j = 0; j < n1; j++)
            {
                if (bArr2Flown)
                {
                    bt = Arr2Boxes[j];
                }
                else if (j < nArr2BoxNumGr)
                {
                    bt = Arr2BoxesGr[j];
                }
                else
                {
                    bt = Arr2SubGr[j - nArr2BoxNumGr];
                }

                switch (bt)
                {
                    case BoxTypes.VRX932LAP:
                        {
                            CGDiag = data.CGdiag_932LAP;
                            CGAngle = data.CGang_932LAP;
                            BoxWeight2[j] = data.BoxWeight_932LAP;
                            break;
                        }
                    case BoxTypes.VRX932LA_1:
                        {
                            CGDiag = data.CGdiag_932LA_1;
                            CGAngle = data.CGang_932LA_1;
                            BoxWeight2[j] = data.BoxWeight_932LA_1;
                            break;
                        }
                    case BoxTypes.VRX928LA:
                        {
                            CGDiag = data.CGdiag_928LA;
                            CGAngle = data.CGang_928LA;
                            BoxWeight2[j] = data.BoxWeight_928LA;
                            break;
                        }
                    case BoxTypes.VRX918SP:
                        {
                            CGDiag = data.CGdiag_918SP;
                            CGAngle = data.CGang_918SP;
                            BoxWeight2[j] = data.BoxWeight_918SP;
                            break;
                        }
                    case BoxTypes.VRX918S:
                        {
                            CGDiag = data.CGdiag_918S;
                            CGAngle = data.CGang_918S;
                            BoxWeight2[j] = data.BoxWeight_918S;
                            break;
                        }
                    case BoxTypes.VRX915S:
                        {
                            CGDiag = data.CGdiag_915S;
                            CGAngle = data.CGang_915S;
                            BoxWeight2[j] = data.BoxWeight_915S;
                            break;
                        }
                }




                //angle to CG measured from side adjusted to y-axis
                double cgAngle = RelAngle - CGAngle;

                XgravityX2[j] = BoxesCoords2[j, 0].X - (float)(CGDiag * Math.Cos(cgAngle));
                XgravityY2[j] = BoxesCoords2[j, 0].Y + (float)(CGDiag * Math.Sin(cgAngle));

                TotalBoxWeight2 += BoxWeight2[j];

                // X axis relative to array origin
                CGXaxis2 += XgravityX2[j] * BoxWeight2[j];
                // Y axis relative to array origin
                CGYaxis2 += XgravityY2[j] * BoxWeight2[j];

                if ((int)bt <= 2)
                {
                    RelAngle += 15.0 * DegRad;
                }
            }











            // Same frame weights, depths and frame-option rules as array 1, using array 2's flags
            // and cable weight.
            FrameWeight2 = 0.0f;
            FrameCGDepth2 = 0.0f;

            if (Arr2Frame != FrameOptions.EYEBOLT)
            {
                if (bArr2VRX_AF)
                {
                    FrameWeight2 = 13.0f;
                    FrameCGDepth2 = 0.84083337f;
                }
                else if (bArr2VRX_SMAF)
                {
                    FrameWeight2 = 7.0f;
                    FrameCGDepth2 = 0.5991667f;
                }
            }

            TotalClusterWeight2 = TotalBoxWeight2;

            if (Arr2Frame == FrameOptions.EYEBOLT_MAINFRAME || Arr2Frame == FrameOptions.BOTH)
            {
                TotalFrameWeight2 = FrameWeight2 + CableWeight2;
                TotalClusterWeight2 += TotalFrameWeight2;
            }

            if (Arr2Frame == FrameOptions.EYEBOLT_ARRAYFRAME || Arr2Frame == FrameOptions.BOTH) TotalClusterWeight2 += FrameWeight2;

            TopFrameCGX2 = 0.0f;
            TopFrameCGY2 = 0.0f;
            BottomFrameCGX2 = 0.0f;
            BottomFrameCGY2 = 0.0f;

            // Top and bottom frame CGs for array 2 follow the same angles and placements as array
            // 1's.
            if (bArr2Flown)
            {
                if (Arr2Frame == FrameOptions.EYEBOLT_MAINFRAME || Arr2Frame == FrameOptions.BOTH)
                {

                    RelAngle = SA2 * DegRad;   // should reflect the last relative angle used in the boxes
                    if ((int)Arr2Boxes[0] <= 2)
                    {
                        RelAngle += 7.5 * DegRad;
                    }

                    sa = (float)Math.Sin(RelAngle);
                    ca = (float)Math.Cos(RelAngle);
                    hf = Arr2FrameHeight / 2.0f;
                    hx = -hf * sa;
                    hy = hf * ca;

                    if (CableWeight2 == 0.0f)
                    {
                        cw = FrameCGDepth2;
                    }
                    else
                    {
                        cw = (FrameCGDepth2 * FrameWeight2 + Arr2FrameDepth * CableWeight2) / (FrameWeight2 + CableWeight2);
                    }

                    TopFrameCGX2 = hx - cw * ca;
                    TopFrameCGY2 = hy - cw * sa;


                    if (Arr2Frame == FrameOptions.BOTH)
                    {
                        RelAngle = SA2 * DegRad;   // should reflect the last relative angle used in the boxes
                        if (nArr2BoxNum > 1)
                        {
                            for (j = 1; j < nArr2BoxNum; j++)
                            {
                                if ((int)Arr2Boxes[j] <= 2)
                                {
                                    RelAngle -= 15.0 * DegRad;
                                }
                            }
                        }

                        if ((int)Arr2Boxes[0] <= 2)
                        {
                            RelAngle -= 7.5 * DegRad;
                        }

                        sa = (float)Math.Sin(RelAngle);
                        ca = (float)Math.Cos(RelAngle);
                        hf = Arr2FrameHeight / 2.0f;
                        n = nArr2BoxNum - 1;    // last box
                        hx = BoxesCoords2[n, 3].X + hf * sa;
                        hy = BoxesCoords2[n, 3].Y - hf * ca;

                        BottomFrameCGX2 = hx - FrameCGDepth2 * ca;
                        BottomFrameCGY2 = hy - FrameCGDepth2 * sa;

                    }
                }
                else if (Arr2Frame == FrameOptions.EYEBOLT_ARRAYFRAME)
                {

                    RelAngle = SA2 * DegRad;   // should reflect the last relative angle used in the boxes
                    if (nArr2BoxNum > 1)
                    {
                        for (j = 1; j < nArr2BoxNum; j++)
                        {
                            if ((int)Arr2Boxes[j] <= 2)
                            {
                                RelAngle -= 15.0 * DegRad;
                            }
                        }
                    }

                    if ((int)Arr2Boxes[0] <= 2)
                    {
                        RelAngle -= 7.5 * DegRad;
                    }

                    sa = (float)Math.Sin(RelAngle);
                    ca = (float)Math.Cos(RelAngle);
                    hf = Arr2FrameHeight / 2.0f;
                    n = nArr2BoxNum - 1;    // last box
                    hx = BoxesCoords2[n, 3].X + hf * sa;
                    hy = BoxesCoords2[n, 3].Y - hf * ca;

                    BottomFrameCGX2 = hx - FrameCGDepth2 * ca;
                    BottomFrameCGY2 = hy - FrameCGDepth2 * sa;

                }
            }

            // The moments and denominator match TotalClusterWeight2, as for array 1.
            CGXaxis2 += (TopFrameCGX2 * TotalFrameWeight2 +
                         BottomFrameCGX2 * FrameWeight2);
            CGYaxis2 += (TopFrameCGY2 * TotalFrameWeight2 +
                         BottomFrameCGY2 * FrameWeight2);
            CGXaxis2 /= TotalClusterWeight2;
            CGYaxis2 /= TotalClusterWeight2;


            // The 1-based hole choices pick array 2's rotated rig X positions, or 0 for a single
            // point.
            if (bDualPoints2)
            {
                TopFrontRigPointX2 = THX2[Arr2FrRPHoleChoice - 1];
                TopRearRigPointX2 = THX2[Arr2RrRPHoleChoice - 1];
            }
            else
            {
                TopFrontRigPointX2 = 0.0f;
                TopRearRigPointX2 = 0.0f;
            }

            ArrayWeight2 = TotalBoxWeight2 + FrameWeight2;

            TotalWeight2 = ArrayWeight2 + CableWeight2;






            // Lever rule as for array 1: DivWeight times the opposite arm gives each point's load.
            LbFront2 = (float)Math.Abs(TopFrontRigPointX2 - CGXaxis2);
            LbRear2 = (float)Math.Abs(CGXaxis2 - TopRearRigPointX2);
            LbTotal2 = LbFront2 + LbRear2;
            DivWeight = TotalWeight2;
            DivWeight /= LbTotal2;

            // Same gating as array 1: flown, two points, main frame and CG strictly between the
            // holes.
            if (bArr2Flown && (CGXaxis2 < THX2[Arr2FrRPHoleChoice - 1])
                && (CGXaxis2 > THX2[Arr2RrRPHoleChoice - 1]) && bDualPoints2
                && Arr2Frame == FrameOptions.EYEBOLT_MAINFRAME)
            {
                FrFigPntLoad2 = DivWeight * LbRear2;
                RrFigPntLoad2 = DivWeight * LbFront2;

                if (nUnits == 1)
                {
                    strFrFigPntLoad2 = ((int)(FrFigPntLoad2 + 0.5)).ToString();
                    strFrFigPntLoad2 += " lbs";
                    strRrFigPntLoad2 = ((int)(RrFigPntLoad2 + 0.5)).ToString();
                    strRrFigPntLoad2 += " lbs";
                }
                else
                {
                    strFrFigPntLoad2 = ((int)(FrFigPntLoad2 / lb2kg + 0.5)).ToString();
                    strFrFigPntLoad2 += " kg";
                    strRrFigPntLoad2 = ((int)(RrFigPntLoad2 / lb2kg + 0.5)).ToString();
                    strRrFigPntLoad2 += " kg";
                }
            }

            // Runs after array 1's label block. If both arrays are drawn, these texts and styles
            // replace array 1's in the shared labels.
            if (bArr2Draw)
            {
                if (bArr2Flown)
                {
                    if (CGXaxis2 < THX2[Arr2FrRPHoleChoice - 1] && CGXaxis2 > THX2[Arr2RrRPHoleChoice - 1])
                    {
                        ErrCGMessage2 = String.Empty;
                        lblFrPntMsg.Text = String.Empty;
                        lblRrPntMsg.Text = String.Empty;
                        // As for array 1, the load labels take whatever strings were built, which
                        // are empty if the gated load block did not run.
                        lblFrFigPntLoad.Text = strFrFigPntLoad2;
                        lblRrFigPntLoad.Text = strRrFigPntLoad2;

                    }
                    else
                    {
                        if (Arr2Frame == FrameOptions.EYEBOLT_MAINFRAME)
                        {
                            lblFrPntMsg.Text = "Invalid CG Location";
                        }
                        else
                        {
                            lblFrPntMsg.Text = String.Empty;
                        }

                        lblFrPntMsg.ForeColor = Color.Red;
                        if (lblFrPntMsg.Font.Style != FontStyle.Bold)
                        {
                            lblFrPntMsg.Font = new Font(lblFrPntMsg.Font, FontStyle.Bold);
                        }
                        lblFrPntMsg.Visible = true;
                        lblRrFigPntLoad.Text = String.Empty;
                        lblRrPntMsg.Text = lblFrPntMsg.Text;
                        lblRrPntMsg.ForeColor = Color.Red;
                        if (lblRrPntMsg.Font.Style != FontStyle.Bold)
                        {
                            lblRrPntMsg.Font = new Font(lblFrPntMsg.Font, FontStyle.Bold);
                        }
                        lblRrPntMsg.Visible = true;

                        if (lblFrPntMsg.Text.Length > 0)
                        {
                            ErrCGMessage2 = "Array 2 - " + lblFrPntMsg.Text;
                        }
                    }
                }
                else
                {
                    lblFrPntMsg.Text = "Ground Supported";
                    lblFrPntMsg.ForeColor = Color.Black;
                    if (lblFrPntMsg.Font.Style != FontStyle.Italic)
                    {
                        lblFrPntMsg.Font = new Font(lblFrPntMsg.Font, FontStyle.Italic);
                    }
                    lblFrPntMsg.Visible = true;
                    lblRrFigPntLoad.Text = String.Empty;
                    lblRrPntMsg.Text = "Ground Supported";
                    lblRrPntMsg.ForeColor = Color.Black;
                    if (lblRrPntMsg.Font.Style != FontStyle.Italic)
                    {
                        lblRrPntMsg.Font = new Font(lblRrPntMsg.Font, FontStyle.Italic);
                    }
                    lblRrPntMsg.Visible = true;
                }
            }




            // Array 2's suspended weight, with the same unit choice and rounding as array 1.
            if (nUnits == 1)
            {
                strTotalWeightSusp2 = ((int)(TotalWeight2 + 0.5)).ToString();
                strTotalWeightSusp2 += " lbs";
            }
            else
            {
                strTotalWeightSusp2 = ((int)(TotalWeight2 / lb2kg + 0.5)).ToString();
                strTotalWeightSusp2 += " kg";
            }

            // The shared weight label ends up showing array 2 when array 2 is drawn, since this
            // runs last.
            if (bArr2Draw)
            {
                lblTotalWeightSusp.Text = strTotalWeightSusp2;
            }

            #endregion

            // Feet use the Form01 format and metres use two fixed decimals. The format applies
            // only to non-integer values below.
            string sx; //numeric format string
            if (nUnits == 1)
            {
                sx = Form01;
            }
            else
            {
                sx = "F02";
            }

            // A CG error from either array suppresses the span label. ErrMessage prefers array 1's
            // message when both exist.
            bool bRigPointStuff = true;

            if ((ErrCGMessage1.Length == 0) && (ErrCGMessage2.Length == 0))
            {
                ErrMessage = String.Empty;
            }
            else
            {
                if (ErrCGMessage1.Length > 0)
                {
                    ErrMessage = ErrCGMessage1;
                }
                else
                {
                    ErrMessage = ErrCGMessage2;
                }
                bRigPointStuff = false;
            }


            // stest1 is never changed, so the span block depends only on bRigPointStuff.
            bool stest1 = true;

            #region Find Rigging Point Span


            float distfloat;

            //Array 1
            distfloat = THX1[Arr1FrRPHoleChoice - 1] - THX1[Arr1RrRPHoleChoice - 1];
            // The span is the X distance from the rear hole to the front hole. A ground array
            // shows 0.
            if (!bArr1Flown)
                distfloat = 0.0f;

            // nUnits 2 converts feet to metres by dividing by m2Ft.
            if (nUnits == 2)
                distfloat /= m2Ft;
            // Whole numbers print without decimals: 4.0 gives "4" and 3.25 uses the sx format.
            if ((int)distfloat == distfloat)
            {
                strRigPntSpan1 = distfloat.ToString();
            }
            else
            {
                strRigPntSpan1 = distfloat.ToString(sx);
            }

            if (nUnits == 1)
            {
                strRigPntSpan1 += " ft";
            }
            else
            {
                strRigPntSpan1 += " m";
            }

            // The span label is cleared first, so it stays empty when neither array meets its
            // conditions or a CG error exists.
            lblRigPntSpan.Text = String.Empty;
            // strRigPntSpan2 is rebuilt only inside this block. After a CG error, it keeps the
            // value from an earlier pass.
            if (bRigPointStuff)
            {
                if (stest1)
                {
                    if (bArr1Draw && bDualPoints1 && Arr1Frame == FrameOptions.EYEBOLT_MAINFRAME)
                    {
                        lblRigPntSpan.Text = strRigPntSpan1;
                    }

                    //Array 2
                    distfloat = THX2[Arr2FrRPHoleChoice - 1] - THX2[Arr2RrRPHoleChoice - 1];
                    if (!bArr2Flown)
                        distfloat = 0.0f;

                    if (nUnits == 2)
                        distfloat /= m2Ft;
                    if ((int)distfloat == distfloat)
                    {
                        strRigPntSpan2 = distfloat.ToString();
                    }
                    else
                    {
                        strRigPntSpan2 = distfloat.ToString(sx);
                    }

                    if (nUnits == 1)
                    {
                        strRigPntSpan2 += " ft";
                    }
                    else
                    {
                        strRigPntSpan2 += " m";
                    }

                    // Array 2's span replaces array 1's in the shared label when array 2 is drawn
                    // on two points with the main frame.
                    if (bArr2Draw && bDualPoints2 && Arr2Frame == FrameOptions.EYEBOLT_MAINFRAME)
                    {
                        lblRigPntSpan.Text = strRigPntSpan2;
                    }
                }
            }

            #endregion

            #region Calculate Frame Coordinates
            // Runs before the extent pass, which reads TopFrameX1/Y1 and BottomFrameX1/Y1 and
            // their array 2 counterparts.
            CalcFrameCoords();
            #endregion

            #region Array Height and Depth calculation

            // The bounds start at 0, not at the first corner, so the array origin always lies
            // inside the box. Depth and height are never negative.
            float xmin = 0.0f;
            float xmax = 0.0f;
            float ymin = 0.0f;
            float ymax = 0.0f;
            float px;
            float py;

            ArrayDepth1 = 0.0f;
            ArrayHeight1 = 0.0f;

            ArrayDepth2 = 0.0f;
            ArrayHeight2 = 0.0f;

            n1 = 0;
            if (bArr1Flown)
            {
                n1 = nArr1BoxNum;
            }
            else
            {
                n1 = nArr1BoxNumGr + nArr1SubNumGr;
            }

            // Each stack element contributes its four corners. The count matches the CG pass:
            // flown boxes, or ground boxes plus subs.
            for (j = 0; j < n1; j++)
            {
                for (k = 0; k < 4; k++)
                {
                    px = BoxesCoords1[j, k].X;
                    py = BoxesCoords1[j, k].Y;

                    if (xmin > px) xmin = px;
                    if (xmax < px) xmax = px;
                    if (ymin > py) ymin = py;
                    if (ymax < py) ymax = py;
                }
            }

            // Frame corners widen the bounds only for flown arrays with a top frame; the bottom
            // frame is added only for BOTH.
            if (bArr1Flown)
            {
                if (Arr1Frame == FrameOptions.EYEBOLT_MAINFRAME || Arr1Frame == FrameOptions.BOTH)
                {

                    for (j = 0; j < 4; j++)
                    {
                        px = TopFrameX1[j];
                        py = TopFrameY1[j];

                        if (xmin > px) xmin = px;
                        if (xmax < px) xmax = px;
                        if (ymin > py) ymin = py;
                        if (ymax < py) ymax = py;
                    }

                    if (Arr1Frame == FrameOptions.BOTH)
                    {
                        for (j = 0; j < 4; j++)
                        {
                            // The bottom frame coordinates are relative to the last box, so corner
                            // 3 of array 1's last box is added to place them.
                            px = BottomFrameX1[j] + BoxesCoords1[nArr1BoxNum - 1, 3].X;
                            py = BottomFrameY1[j] + BoxesCoords1[nArr1BoxNum - 1, 3].Y;

                            if (xmin > px) xmin = px;
                            if (xmax < px) xmax = px;
                            if (ymin > py) ymin = py;
                            if (ymax < py) ymax = py;
                        }
                    }
                }
            }

            // Array 1's extents: for example, corners spanning X from -1.5 to 0.5 give a depth of
            // 2.0.
            ArrayDepth1 = xmax - xmin;
            ArrayHeight1 = ymax - ymin;

            /////////////////////


            xmin = 0.0f;
            // The bounds are reset to 0 so array 2's extents are independent of array 1's.
            xmax = 0.0f;
            ymin = 0.0f;
            ymax = 0.0f;

            n1 = 0;
            if (bArr2Flown)
            {
                n1 = nArr2BoxNum;
            }
            else
            {
                n1 = nArr2BoxNumGr + nArr2SubNumGr;
            }

            for (j = 0; j < n1; j++)
            {
                for (k = 0; k < 4; k++)
                {
                    px = BoxesCoords2[j, k].X;
                    py = BoxesCoords2[j, k].Y;

                    if (xmin > px) xmin = px;
                    if (xmax < px) xmax = px;
                    if (ymin > py) ymin = py;
                    if (ymax < py) ymax = py;
                }
            }

            if (bArr2Flown)
            {
                if (Arr2Frame == FrameOptions.EYEBOLT_MAINFRAME || Arr2Frame == FrameOptions.BOTH)
                {

                    for (j = 0; j < 4; j++)
                    {
                        px = TopFrameX2[j];
                        py = TopFrameY2[j];

                        if (xmin > px) xmin = px;
                        if (xmax < px) xmax = px;
                        if (ymin > py) ymin = py;
                        if (ymax < py) ymax = py;
                    }

                    if (Arr2Frame == FrameOptions.BOTH)
                    {
                        for (j = 0; j < 4; j++)
                        {
                            // As for array 1, the bottom frame corners are relative to corner 3 of
                            // the last flown box.
                            px = BottomFrameX2[j] + BoxesCoords2[nArr2BoxNum - 1, 3].X;
                            py = BottomFrameY2[j] + BoxesCoords2[nArr2BoxNum - 1, 3].Y;

                            if (xmin > px) xmin = px;
                            if (xmax < px) xmax = px;
                            if (ymin > py) ymin = py;
                            if (ymax < py) ymax = py;
                        }
                    }
                }
			}

			// Array 2's depth and height, in the same units as its box coordinates.
			ArrayDepth2 = xmax - xmin;
			ArrayHeight2 = ymax - ymin;

            #endregion



            #region Prepare Strings for Display


            // sx is set again here to the same unit-based format, and all four extents are
            // converted and formatted with it.
            if (nUnits == 1)
            {
                sx = Form01;
            }
            else
            {
                sx = "F02";
            }

            if (nUnits == 1)
            {
                strArrayHeight1 = ArrayHeight1.ToString(sx) + " ft";
                strArrayDepth1 = ArrayDepth1.ToString(sx) + " ft";
                strArrayHeight2 = ArrayHeight2.ToString(sx) + " ft";
                strArrayDepth2 = ArrayDepth2.ToString(sx) + " ft";
            }
            else
            {
                strArrayHeight1 = (ArrayHeight1 / m2Ft).ToString(sx) + " m";
                strArrayDepth1 = (ArrayDepth1 / m2Ft).ToString(sx) + " m";
                strArrayHeight2 = (ArrayHeight2 / m2Ft).ToString(sx) + " m";
                strArrayDepth2 = (ArrayDepth2 / m2Ft).ToString(sx) + " m";
            }
            // The height and depth labels show array 1 when it is drawn, and array 2 otherwise.
            if (bArr1Draw)
            {
                lblArrayHeight.Text = strArrayHeight1;
                lblArrayDepth.Text = strArrayDepth1;
            }
            else
            {
                lblArrayHeight.Text = strArrayHeight2;
                lblArrayDepth.Text = strArrayDepth2;
            }

            #endregion


            // we should check for overloaded array frames and weak points inserts


            ErrLoadMessage1 = String.Empty;
            // The load messages are cleared before the checks and read after them.
            ErrLoadMessage2 = String.Empty;

            // The checks run only for drawn, flown arrays. The main frame gets CheckFrameLoad and
            // any other frame option gets CheckEyeboltLoad, with the array number and its flown
            // box list.
            if (bArr1Draw && bArr1Flown)
            {
                if(Arr1Frame == FrameOptions.EYEBOLT_MAINFRAME)
                {
                    CheckFrameLoad(1, Arr1Boxes, nArr1BoxNum);
                }
                else
                {
                    CheckEyeboltLoad(1, Arr1Boxes, nArr1BoxNum);
                }
            }

            if (bArr2Draw && bArr2Flown)
            {
                if(Arr2Frame == FrameOptions.EYEBOLT_MAINFRAME)
                {
                    CheckFrameLoad(2, Arr2Boxes, nArr2BoxNum);
                }
                else
                {
                    CheckEyeboltLoad(2, Arr2Boxes, nArr2BoxNum);
                }
            }

            // Load messages reach ErrMessage only when it is still empty after the checks, array
            // 1's first.
            if (ErrMessage.Length == 0)
            {
                if (ErrLoadMessage1.Length > 0)
                {
                    ErrMessage = ErrLoadMessage1;
                }
                else if (ErrLoadMessage2.Length > 0)
                {
                    ErrMessage = ErrLoadMessage2;
                }
            }

            
            // The text panel is repainted so it reflects the recomputed strings.
            panelTextA.Refresh();
        }


    }
}
