/*
 * Handles scrolling the second array's angle, shutting the main form down, and drawing the OpenGL
 * plan view. The scroll handler moves the second array's angle by one degree and mirrors it into
 * text boxes and labels. It then marks the project changed, drops cached ISO and SPL results, and
 * either recalculates or restarts the acoustic run. GLwin_Draw paints one frame (coverage plane,
 * cursor, markers, listening planes, grid, rays and speaker outlines), shifted by the plane
 * minimum and scaled by m2Ft when nUnits is 2. When bClipboard is set, that frame is copied with
 * labels and a colour legend into a clipboard metafile. FormClosing stops the workers, offers to
 * save, stores settings and releases windows and data.
 */
using System;
using Microsoft.VisualBasic.PowerPacks;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using vb = Microsoft.VisualBasic;
using EQGraphControl;
using GL = VrMathLibrary.GL;
using Debug = System.Diagnostics.Debug;
using Process = System.Diagnostics.Process;


namespace ZALROTO
{
    public partial class LACVRX : Form
    {
        // ===============================================================================================
        private void vsbArr2Angle_Scroll(System.Object sender, System.Windows.Forms.ScrollEventArgs e) {

            // A small decrement raises the angle and a small increment lowers it. For a flown
            // array SA2 steps only while it is at most 89, so from a whole-number start it stops
            // at 90. For a ground stack the test is on SA2BotGS, which steps while it is at most
            // 29.
            if (e.Type == System.Windows.Forms.ScrollEventType.SmallDecrement) {
                // Running the Leave handlers first lets whatever they do with a typed value happen
                // before the one-degree step is applied on top of it.
                if (tbArr2AngleM.Focused) {
                    tbArr2AngleM_Leave(tbArr2AngleM, new System.EventArgs());
                }
                if (tbArr2AngleC.Focused) {
                    tbArr2AngleC_Leave(tbArr2AngleC, new System.EventArgs());
                }
                if (bArr2Flown) {
                    if (SA2 <= 89f) {
                        SA2++;
                        // Whole values print without a format and fractional ones use Form01, e.g.
                        // 12 shows as "12" while 12.5 goes through Form01.
                        if ((int)SA2 == SA2) {
                            tbArr2AngleM.Text = SA2.ToString();
                        } else {
                            tbArr2AngleM.Text = SA2.ToString(Form01);
                        }
                        // The label shows SA2 plus 7.5 between the StrArFr and StrDeg resource
                        // strings; with SA2 at 10 it shows 17.5.
                        lblArrFr2C.Text = ZALROTO.Properties.Resources.StrArFr + (SA2 + 7.5f).ToString() + ZALROTO.Properties.Resources.StrDeg;
                        lblArrFr2M.Text = lblArrFr2C.Text;
                    } else {
                        // At the limit the handler leaves before DataChanged, so a blocked step
                        // neither marks the project changed nor clears any cached results.
                        return;
                        // -------------------------------------
                    }
                } else if (SA2BotGS <= 29f) {
                    // In ground-stack mode the text box shows SA2Gr while the limit is checked on
                    // SA2BotGS; both get the same step, so their difference stays fixed.
                    SA2Gr += 1;
                    SA2BotGS++;
                    if ((int)SA2Gr == SA2Gr) {
                        tbArr2AngleM.Text = SA2Gr.ToString();
                    } else {
                        tbArr2AngleM.Text = SA2Gr.ToString(Form01);
                    }

                } else {
                    return;
                    // ------------------------------------------
                }
                // After every accepted step both text boxes hold the same text.
                tbArr2AngleC.Text = tbArr2AngleM.Text;
            } else if (e.Type == System.Windows.Forms.ScrollEventType.SmallIncrement) {
                if (tbArr2AngleM.Focused) {
                    tbArr2AngleM_Leave(tbArr2AngleM, new System.EventArgs());
                }
                if (tbArr2AngleC.Focused) {
                    tbArr2AngleM_Leave(tbArr2AngleC, new System.EventArgs());
                }

                if (bArr2Flown) {
                    if (SA2 >= -89f) {
                        SA2 -= 1;
                        if ((int)SA2 == SA2) {
                            tbArr2AngleM.Text = SA2.ToString();
                        } else {
                            tbArr2AngleM.Text = SA2.ToString(Form01);
                        }
                        lblArrFr2C.Text = ZALROTO.Properties.Resources.StrArFr + (SA2 + 7.5f).ToString() + ZALROTO.Properties.Resources.StrDeg;
                        lblArrFr2M.Text = lblArrFr2C.Text;
                    } else {
                        return;
                        // ----------------------------------------
                    }
                } else if (SA2BotGS >= -29f) {
                    SA2Gr -= 1;
                    SA2BotGS -= 1;
                    if ((int)SA2Gr == SA2Gr) {
                        tbArr2AngleM.Text = SA2Gr.ToString();
                    } else {
                        tbArr2AngleM.Text = SA2Gr.ToString(Form01);
                    }
                } else {
                    return;
                    // ------------------------------------------
                }
                tbArr2AngleC.Text = tbArr2AngleM.Text;
            } else {
                // Large steps, thumb drags and end-of-scroll events land here and change nothing.
                return;
            }
            // Reached only after a step was applied in either direction.
            DataChanged();
            int ik;
            // Four entries of each validity array are reset, so the ISO and SPL views rebuild from
            // the new angle rather than showing maps made for the old one.
            for (ik = 0; ik <= 3; ik++) {
                bIsoDataGood[ik] = false;
                bSPLDataGood[ik] = false;
            }
            // The tab test compares page references. On the configuration page the geometry is
            // recalculated and redrawn at once if array 2 is drawn; on any other page an existing
            // second array triggers AcousticRestart.
            if ((object)tabCntrMain.SelectedTab == tabArrayConf) {
                if (bArr2Draw) {
                    Recalculate();
                    panelTextA.Refresh();
                    // With dual points for array 2 the top frame is not repainted; only the text
                    // panel is refreshed.
                    if (!bDualPoints2) {
                        // === Refresh geometry page Picturebox
                        panelTopFrame.Refresh();
                    }
                }
            } else if (bArr2) {
                AcousticRestart();
            }
        }
        // ===============================================================================================

        private void LACVRX_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e) {
            // cancel BackGroundWorkers
            if (rbColMap.Checked && bgWorker.IsBusy) {
                // Each worker is cancelled and the UI thread pumps messages until the worker
                // reports idle, so its completion handler can run before the form's data is
                // released below. The colour-map, ISO and SPL workers are waited on only when
                // their view's radio button is checked.
                bgWorker.CancelAsync();
                while ((bgWorker.IsBusy)) System.Windows.Forms.Application.DoEvents();
            }
            if (rbISO.Checked && bgWorkerIso.IsBusy) {
                bgWorkerIso.CancelAsync();
                while ((bgWorkerIso.IsBusy)) System.Windows.Forms.Application.DoEvents();
            }
            if (rbSPL1.Checked && bgWorkerSPL.IsBusy) {
                bgWorkerSPL.CancelAsync();
                while ((bgWorkerSPL.IsBusy)) System.Windows.Forms.Application.DoEvents();
            }

            // The frequency-response worker is waited on whichever view is selected.
            if (bgWorkerFR.IsBusy) {
                bgWorkerFR.CancelAsync();
                while ((bgWorkerFR.IsBusy)) System.Windows.Forms.Application.DoEvents();
            }


            // Unsaved changes bring up a Yes, No and Cancel prompt; No lets the form close without
            // saving.
            if (bFileChange) {
                System.Windows.Forms.DialogResult result = System.Windows.Forms.DialogResult.Cancel;
                // An empty file name means the project has no file yet, so the prompt calls it
                // Untitled and SaveProject is given null.
                if (FileName.Length == 0) {
                    result = System.Windows.Forms.MessageBox.Show("Do you want to save the changes to " + "\"Untitled\"", "", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    if (result == System.Windows.Forms.DialogResult.Yes) {
                        SaveProject(null);
                    } else if (result == System.Windows.Forms.DialogResult.Cancel) {
                        // Cancel keeps the form open and returns before settings are written or
                        // anything is released.
                        e.Cancel = true;
                        return;
                        // --------------------------------------------
                    }
                } else {
                    result = System.Windows.Forms.MessageBox.Show("Do you want to save the changes to \"" + Path.GetFileName(FileName) + "\"", "", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    if (result == System.Windows.Forms.DialogResult.Yes) {
                        SaveProject(FileName);
                    } else if (result == System.Windows.Forms.DialogResult.Cancel) {
                        e.Cancel = true;
                        return;
                        // ---------------------------------------
                    }
                }
            }

            // save settings
            ZALROTO.Properties.Settings.Default.nUnits = nUnits;
            // Settings are written only once the close is certain, after the save prompt has been
            // answered.
            ZALROTO.Properties.Settings.Default.bUseGroupMsgs = bUseGroupMsgs;
            ZALROTO.Properties.Settings.Default.nUnits = nUnits;
            ZALROTO.Properties.Settings.Default.bRaysSh = bRaysSh;
            ZALROTO.Properties.Settings.Default.Temp = Temp;
            ZALROTO.Properties.Settings.Default.Humid = Humid;
            ZALROTO.Properties.Settings.Default.Save();

            // close EQView or EQGraph window, if opened
            if ((eqgraph != null)) {
                // Handlers are detached before the graph window closes, so its closing events do
                // not call back into this form while it shuts down.
                eqgraph.CurveChanged -= eqgraph_CurveChanged;
                eqgraph.UpdateGraph -= eqgraph_UpdateGraph;
                eqgraph.LMouseDown -= eqgraph_MouseDown;
                eqgraph.CloseOK -= eqgraph_CloseOK;
                eqgraph.CloseCancel -= eqgraph_CloseCancel;
                eqgraph.Close();
                eqgraph.Dispose();
            }

            // unsubscribe from DlgPrintSetup
            if (DlgPrn != null) {
                DlgPrn.Preview -= DlgPrn_Preview;
            }

            // close OpenGL window
            if (GLwin != null) {
                // With GLwin_Draw unhooked first, disposing the GL window cannot raise another
                // paint into this form.
                GLwin.Draw -= GLwin_Draw;
                GLwin.Dispose();
            }


            // unload vrdll2.dll)
            if (hDll != System.IntPtr.Zero)
                FreeLibrary(hDll);

            // unsubscribe from DlgOptions
            if (DlgOpt != null)
                DlgOpt.Apply -= DlgOpt_Apply;

            // The mesh, colour planes, level data and speaker data are dropped so the forced
            // collection that follows can reclaim them. WaitForPendingFinalizers lets their
            // finalizers run before the close finishes.
            Mesh = null;
            Rp = null;
            Gp = null;
            Bp = null;
            LevFR = null;
            SpData = null;

            DlgOpt = null;
            DlgAbout = null;

            GC.Collect();
            GC.WaitForPendingFinalizers();

        }
        // ==========================================================
        // OpenGL
        // ==========================================================

        private void GLwin_Draw(System.Object sender, System.Windows.Forms.PaintEventArgs e) {
            // Index -1 in any cursor coordinate means no cell is set. The cursor colour below
            // indexes Rp, Gp and Bp with nXb2 and nZb2, so drawing stops here.
            if ((nXb1 == -1) | (nZb1 == -1) | (nXb2 == -1) | (nZb2 == -1)) {
                return;
                // -----------------------------------------
            }
            // While the colour-map worker runs, a frame is drawn only if bIsoDraw asked for one.
            // That request is cleared once the redraw check passes, so it covers a single frame.
            if (bgWorker.IsBusy && !bIsoDraw)
                return;
            // need redraw?
            if (!bRedraw)
                return;
            bIsoDraw = false;

            float a, b;
            int i, j;
            float Reta, Geta, Beta, elev, yx1, yx2, yz1, yz2;

            // On the first frame only, the window takes the plane size, which is kept in
            // nPlaneHeight0 and nPlaneWidth0. Aspect is width over height, e.g. 800 by 400 gives
            // 2.
            if (bInitGL) {
                // set current window height and width
                GLwin.Height = nPlaneHeight;
                GLwin.Width = nPlaneWidth;
                // preserve current height and width
                nPlaneHeight0 = nPlaneHeight;
                nPlaneWidth0 = nPlaneWidth;

                // set aspect ratio
                Aspect = GLwin.Width / (float)GLwin.Height;
                // we did it
                bInitGL = false;
            }

            // sanity check
            if (bBusy)
                return;
            // set flag
            bBusy = true;

            // a and b are the plane minimum in display units; coordinates drawn below subtract
            // them so the plane's lower corner sits at the projection origin. With nUnits 2 they
            // are multiplied by m2Ft, the same factor used for the projection size.
            a = XGrmin;
            b = YGrmin;
            if (nUnits == 2) {
                a *= m2Ft;
                b *= m2Ft;
            }

            Xcntr = Xsd + Xvis / 2f;
            Zcntr = Zsd + Zvis / 2f;

            // -------------------------------------------------
            // OpenGL set projection and modelview matrix
            // -------------------------------------------------
            // set viewport for the whole window Box/hole2
            GL.glViewport(0, 0, nPlaneWidth, nPlaneHeight);
            // set projection matrix mode
            GL.glMatrixMode(GL.GL_PROJECTION);
            // clear projection matrix
            GL.glLoadIdentity();
            // set orthogonal projection
            if (nUnits == 1) {
                // The orthographic box spans 0 to RW across and 0 to RH on the second axis. With
                // nUnits 2 both spans are multiplied by m2Ft so they match the scaled offsets.
                GL.glOrtho(0, RW, 0, RH, NearPlane, FarPlane);
            } else {
                GL.glOrtho(0, RW * m2Ft, 0, RH * m2Ft, NearPlane, FarPlane);
            }

            // restore modelview matrix mode
            GL.glMatrixMode(GL.GL_MODELVIEW);
            // OpenGL save modelview matrix
            GL.glPushMatrix();

            // OpenGL enable depth test
            GL.glEnable(GL.GL_DEPTH_TEST);
            // White colour and accumulation clear values give a white background. Clearing depth
            // to 1 lets new fragments pass the depth test against the cleared buffer.
            GL.glClearColor(1f, 1f, 1f, 1f);
            GL.glClearAccum(1f, 1f, 1f, 1f);
            // avoid depth buffer conflicts
            GL.glClearDepth(1d);
            // clear memory buffers, clear acumulation buffer
            GL.glClear(GL.AttribMask.GL_DEPTH_BUFFER_BIT | GL.AttribMask.GL_ACCUM_BUFFER_BIT | GL.AttribMask.GL_COLOR_BUFFER_BIT);
            // The whole scene is tilted about X by GLwin.AngleX before anything is drawn.
            GL.glRotatef(GLwin.AngleX, 1f, 0f, 0f);

            // set primitive polygon model
            GL.glPolygonMode(GL.DrawBufferMode.GL_FRONT_AND_BACK, GL.PolygonMode.GL_FILL);

            // The push and pop confine the shift by -a and -b to the plane, whose Mesh coordinates
            // are unshifted. Markers drawn later subtract a and b themselves instead.
            GL.glPushMatrix();
            // translate plane to Xmin, Zmin
            GL.glTranslatef(-a, 0f, -b);

            // set smooth shading
            GL.glShadeModel(GL.ShadingModel.GL_SMOOTH);

            DrawPlaneSmooth();

            GL.glPopMatrix();

            // Overlays drawn from here on sit one unit along Y from the plane; the plane's own
            // translation was already popped.
            GL.glTranslatef(0f, -1f, 0f);

            // draw white or black cursor
            if (Rp == null | Bp == null | Gp == null) {
                GL.glColor3f(0f, 0f, 0.5f);
            } else {
                // The cursor colour depends on the plane colour under nXb2, nZb2. Components are
                // scaled by 256 and elev = ((max + min) * 240 + 255) / 510. For R = G = B = 0.5
                // each is 128, elev is about 121, over 120, so the cursor is black. At 0.4, elev
                // is about 97 and green is 102, so the cursor is white.
                Reta = Rp[nXb2, nZb2] * 256f;
                Beta = Bp[nXb2, nZb2] * 256f;
                Geta = Gp[nXb2, nZb2] * 256f;
                int iMax = 240;
                int iMin = 255;
                float M = Math.Max(Math.Max(Reta, Geta), Beta);
                float m = Math.Min(Math.Min(Reta, Geta), Beta);
                elev = (M + m) * iMax + iMin;
                elev /= 2 * iMin;
                if (elev > 120f | Geta > 160f) {
                    GL.glColor3f(0f, 0f, 0f);
                } else {
                    GL.glColor3f(1f, 1f, 1f);
                }
            }
            DrawFreq(iFr0);
            // now draw boxes' hole2 and rays
            GL.glLineWidth(2f);
            GL.glColor3f(0f, 0f, 0.5f);

            // draw selected position
            if (bArr1Sel | bArr2Sel) {
                GL.glColor3f(0f, 0f, 0f);
                DrawCircle(mXb - a, mYb - b, 1);
            }

            if (!rbCoords.Checked) {
                GL.glColor3f(1f, 1f, 0f);
            }
            // Up to six measurement markers are drawn, each enabled by bFR. A marker's position is
            // its offset mXw, mYw added to the start point of plane nNumPlane, minus the plane
            // minimum. Colours are divided by 256, so 255 maps just under 1.
            for (int nIndex = 0; nIndex <= 5; nIndex++) {
                if (bFR[nIndex]) {
                    yx1 = mXw[nIndex] + PlaneCoords[nNumPlane[nIndex], 0] - a;
                    yx2 = mYw[nIndex] + PlaneCoords[nNumPlane[nIndex], 2] - b;

                    GL.glColor3f(clrFR[nIndex].R / 256f, clrFR[nIndex].G / 256f, clrFR[nIndex].B / 256f);
                    // The selected marker is drawn 1.25 times larger. When rbCoords is checked,
                    // its shifted position goes to lblPos, divided back by m2Ft when nUnits is 2.
                    if (nIndex == nSelFR) {
                        DrawCircleFR(yx1, yx2, 2);
                        // set coordinates
                        if (nUnits == 1) {
                            if (rbCoords.Checked) {
                                lblPos.Text = "X: " + yx1.ToString(Form01) + Sep + " Y: " + yx2.ToString(Form01);
                            }
                        } else {
                            if (rbCoords.Checked) {
                                lblPos.Text = "X: " + (yx1 / m2Ft).ToString(Form01) + Sep + " Y: " + (yx2 / m2Ft).ToString(Form01);
                            }
                        }
                    } else {
                        DrawCircleFR(yx1, yx2, 1);
                    }
                }
            }

            // hole2
            for (i = 0; i <= 3; i++) {
                // Each of the four planes is stored as x1, x2, z1, z2 in PlaneCoords. A row of all
                // zeros counts as no plane, and bDrawPL records which planes were drawn.
                if (PlaneCoords[i, 0] != 0 | PlaneCoords[i, 1] != 0 | PlaneCoords[i, 2] != 0 | PlaneCoords[i, 3] != 0) {
                    bDrawPL[i] = true;
                    // A plane is drawn red while its centre, front or rear point, or the plane
                    // itself, is flagged; otherwise it uses the ListPlane colour.
                    if (bCntrPl[i] | bFrPl[i] | bRrPl[i] | bSel[i]) {
                        // red
                        GL.glColor3f(1f, 0f, 0f);
                    } else {
                        // blue
                        GL.glColor3f(ListPlaneR / 255f, ListPlaneG / 255f, ListPlaneB / 255f);
                    }
                    GL.glLineWidth(2f);
                    GL.glBegin(GL.GL_LINES);
                    yx1 = PlaneCoords[i, 0] - a;
                    yx2 = PlaneCoords[i, 1] - a;
                    yz1 = PlaneCoords[i, 2] - b;
                    yz2 = PlaneCoords[i, 3] - b;
                    GL.glVertex3f(yx1, 0f, yz1);
                    GL.glVertex3f(yx2, 0f, yz2);
                    GL.glEnd();
                    // The front mark sits at (x1, z1), the rear mark at (x2, z2), and the centre
                    // mark at the midpoint, e.g. x from 2 to 6 gives 4.
                    if (bFrPl[i]) {
                        GL.glColor3f(0f, 0f, 0f);
                        DrawCircle(PlaneCoords[i, 0] - a, PlaneCoords[i, 2] - b, 1);
                    }
                    if (bRrPl[i]) {
                        GL.glColor3f(0f, 0f, 0f);
                        DrawCircle(PlaneCoords[i, 1] - a, PlaneCoords[i, 3] - b, 1);
                    }
                    if (bCntrPl[i]) {
                        yx1 = (PlaneCoords[i, 1] - PlaneCoords[i, 0]) / 2 + PlaneCoords[i, 0];
                        yx2 = (PlaneCoords[i, 3] - PlaneCoords[i, 2]) / 2 + PlaneCoords[i, 2];
                        GL.glColor3f(0f, 0f, 0f);
                        DrawCircle(yx1 - a, yx2 - b, 1);
                    }
                } else {
                    bDrawPL[i] = false;
                }
            }
            GL.glLineWidth(1f);

            // room grid
            DrawGridGL(RW, RH);

            // rays
            if (cbRays.Checked) {
                DrawRaysGL();
            }

            GL.glLineWidth(1f);
            // draw boxes or pole
            bool HiLt = false;
            // Speakers are drawn without highlight, which means black. The pop that follows
            // matches the push made right after switching to modelview.
            DrawDllBoxes(SpData, HiLt);

            // restore modelview matrix
            GL.glPopMatrix();

            // adjust legend height
            panelLegend.Refresh();
            panelLegendText.Visible = true;
            panelLegendText.Refresh();

            // The busy flag set before drawing is cleared here. While it is set, another paint
            // returns early instead of nesting GL calls.
            bBusy = false;

            // A clipboard request reuses this frame. Pixels are read back from GL, drawn into a
            // bitmap together with axis labels and the colour legend, and placed on the clipboard.
            // The flag is then cleared so this happens only once.
            if (bClipboard) {
                int ix, iy;
                ix = GLwin.Width;
                ix -= Width % 4;
                iy = GLwin.Height;
                // create bitmap
                System.Drawing.Bitmap myBitmap = new System.Drawing.Bitmap(ix, iy, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                // read bitmap from OpenGL
                System.Drawing.Imaging.BitmapData bmp_data = myBitmap.LockBits(new System.Drawing.Rectangle(0, 0, ix, iy), System.Drawing.Imaging.ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                // Pixels are read from the frame just drawn, before the buffer swap, straight into
                // the locked bitmap memory; GL_BGR_EXT matches the byte order of a 24-bit bitmap.
                // GL rows start at the bottom, so the following 180-degree rotation with an X flip
                // amounts to a vertical flip.
                GL.glReadPixels(0, 0, ix, iy, GL.GL_BGR_EXT, GL.GL_UNSIGNED_BYTE, bmp_data.Scan0);
                //unlock the bits
                myBitmap.UnlockBits(bmp_data);
                // flip upside down and mirror X
                myBitmap.RotateFlip(System.Drawing.RotateFlipType.Rotate180FlipX);

                IntPtr hMetafileDC = e.Graphics.GetHdc();
                try {
                    // NewCanvas creates a metafile sized from GLwin. If it throws, the message is
                    // shown and the method returns at once.
                    mf = ClipboardMetafileHelper.NewCanvas(GLwin);
                } catch (Exception ex) {
                    MessageBox.Show(ex.Message);
                    return;
                }
                e.Graphics.ReleaseHdc(hMetafileDC);

                // The bitmap is drawn into the metafile first, and the labels and legend are drawn
                // over it.
                Graphics g2 = ClipboardMetafileHelper.CanvasGraphics(mf);

                // draw GL bitmap into the copy
                g2.DrawImage(myBitmap, new Point(0, 0));

                // Vertical
                StringFormat format = new StringFormat();
                using (Font vFont = new Font("Arial", 8)) {
                    // Vertical labels are placed every nYst*Yint pixels up from the bottom of
                    // panelRoom, right-aligned at x 0 and raised by half the text height plus 2.
                    // With nYst 5 and Yint 10, the label "10" sits 100 pixels up. The loop stops
                    // at the first position past the panel height.
                    float htext = vFont.GetHeight(g2);
                    float delta = htext / 2 + 2;
                    format.Alignment = System.Drawing.StringAlignment.Far;
                    float Y;
                    for (i = 0; ; i++) {
                        Y = nYst * i * Yint;
                        if (Y > panelRoom.Height) {
                            break;
                        }
                        g2.DrawString((nYst * i).ToString(), vFont, Brushes.Black, 0, panelRoom.Height - Y - delta, format);
                    }
                    // Horizontal
                    Y = panelRoom.Height;
                    format.Alignment = System.Drawing.StringAlignment.Center;
                    float X;
                    // Horizontal labels run along the bottom edge at steps of nXst*Xint pixels,
                    // centred on each position, and stop past the panel width.
                    for (i = 0; ; i++) {
                        X = nXst * i * Xint;
                        if (X > panelRoom.Width) {
                            break;
                        }
                        g2.DrawString((nXst * i).ToString(), vFont, Brushes.Black, X, Y, format);
                    }
                }

                int xoff, width, height, offset;
                // The legend bar starts 20 pixels to the right of panelRoom, is 20 pixels wide and
                // is as tall as the panel.
                xoff = panelRoom.Location.X + panelRoom.Width + 20;
                float xv = xoff - 4;
                height = panelRoom.Height;
                width = 20;
                // Each pixel row gets one level: yStep is the level range divided by the height,
                // and val falls by yStep per row, starting from Pmax - yStep. With Pmax 100, Pmin
                // 40 and height 300, yStep is 0.2, row 1 uses 99.8 and row 299 uses 40.2.
                float yStep = (Pmax - Pmin) / height;
                float val = Pmax - yStep;

                // draw spectral bar
                float rCol = 0;
                float gCol = 0;
                float bCol = 0;
                offset = xoff + width;
                using (System.Drawing.Pen Apen = new System.Drawing.Pen(Color.Blue)) {
                    for (i = 1; (i <= height - 1); i++) {
                        Apen.Width = 1.5f;
                        // GetFillColor3 gives three colour components, which are scaled by 255 to
                        // build the pen colour for that row.
                        GetFillColor3(val, out rCol, out gCol, out bCol);
                        Apen.Color = Color.FromArgb((int)(rCol * 255), (int)(gCol * 255), (int)(bCol * 255));
                        g2.DrawLine(Apen, xoff, i, offset, i);
                        val = val - yStep;
                    }
                }
                // draw frame
                using (System.Drawing.Pen Arect = new System.Drawing.Pen(Color.White)) {
                    // The frame runs from y -1 to height, one pixel beyond the drawn rows at each
                    // end.
                    g2.DrawRectangle(Arect, xoff, -1, width, height + 1);
                }

                DrawLegendText(g2, xoff, 0, xv, width, height);
                g2.Dispose();

                // The metafile goes on the clipboard with the form's handle as owner. The flag is
                // then cleared so later frames skip this block until a new request sets it.
                ClipboardMetafileHelper.PutEnhMetafileOnClipboard(Handle, mf);
                // data is on clipboard now
                // reset clipboard flag
                bClipboard = false;
                mf.Dispose();
                mf = null;
                myBitmap = null;
            }

            // finish OpenGL
            GLwin.SwapBuffer();
            // The buffer swap before it shows the frame; wglMakeCurrent(0, 0) detaches the GL
            // context from this thread. The error box is then placed on top of the finished frame.
            GL.glFlush();
            GL.wglMakeCurrent(0, 0);

            // display error message, if any
            DrawErrorMessage();
        }
        // =========================================================================
        private void DrawErrorMessage()
        {
            // The box is shown only when bShowErr is set and a message exists; in every other case
            // it is hidden.
            if ((bShowErr) && (ErrMessage.Length > 0))
            {
                Graphics g = tbMess.CreateGraphics();
                // Sample text measured in the error box font gives a one-line height. The box is
                // sized to that height plus 4 pixels and to the width of panelRoom.
                SizeF msize = g.MeasureString("Textp", tbError.Font);

                if ((tbError.Visible == false))
                {
                    // size to fit text
                    tbError.Parent = GLwin;
                    // On first display the box is moved into the GL window at its top-left corner.
                    tbError.Location = new Point(0, 0);
                    tbError.Visible = true;
                }
                if ((ErrMessage.Length > 0))
                {
                    tbError.Size = new Size(panelRoom.Width, (int)(msize.Height + 4));
                    tbError.Text = ErrMessage;
                }
                else
                {
                    tbError.Size = new Size(panelRoom.Width, (int)(msize.Height * 2 + 4f));
                }
            }
            else
            {
                tbError.Visible = false;
            }
        }
        // =========================================================================

        private void DrawCircle(float Xc, float Yc, int nT)
        {
            // X center Xc, Yc
            // primitive GL_LINE_LOOP
            //Note: 360 degrees / 16 = 22.5 degrees
            float Xp, Yp, size;
            int i;

            GL.glLineWidth(2f);

            // outer circle
            double dAng = 2 * Math.PI / 16;
            // Radius is RH / 65, scaled by m2Ft for nUnits 2 and by 1.25 for nT 2; with RH 13 that
            // is 0.2, or 0.25 when enlarged. Sixteen vertices 22.5 degrees apart approximate each
            // ring on the Y = 0 plane.
            size = RH / 65;
            if (nUnits == 2)
            {
                size *= m2Ft;
            }
            if (nT == 2)
            {
                size *= 1.25f;
            }
            // Mode 2 is the line-loop primitive named in the note above, which closes the ring
            // back to its first vertex.
            GL.glBegin(2);
            double angle;
            for (i = 0; (i <= 15); i++)
            {
                angle = dAng * i;
                Xp = (float)(Xc + size * Math.Cos(angle));
                Yp = (float)(Yc + size * Math.Sin(angle));
                GL.glVertex3f(Xp, 0f, Yp);
            }
            GL.glEnd();

            // inner circle
            GL.glColor3f(0.75f, 0.75f, 0.75f);
            // The inner ring is 0.8 of the outer radius, in grey. The grey stays the current
            // colour, so the callers shown set a colour before their next drawing.
            size *= 0.8f;
            GL.glBegin(2);
            for (i = 0; (i <= 15); i++)
            {
                angle = dAng * i;
                Xp = (float)(Xc + size * Math.Cos(angle));
                Yp = (float)(Yc + size * Math.Sin(angle));
                GL.glVertex3f(Xp, 0, Yp);
            }
            GL.glEnd();
        }
        // =========================================================================

        private void DrawCircleFR(float Xc, float Yc, int nT)
        {
            // X center Xc, Yc
            // primitive GL_LINE_LOOP
            //Note: 360 degrees / 16 = 22.5 degrees
            float Xp, Yp, size;
            int i;

            GL.glLineWidth(3f);

            // outer circle
            double dAng = 2 * Math.PI / 16;
            // A single ring of radius RH / 75, e.g. 0.2 for RH 15, drawn with 3-pixel lines at Y
            // -0.5 rather than 0.
            size = RH / 75;
            if (nUnits == 2)
            {
                size *= m2Ft;
            }
            if (nT == 2)
            {
                size *= 1.25f;
            }
            GL.glBegin(GL.GL_LINE_LOOP);
            double angle;
            for (i = 0; (i <= 15); i++)
            {
                angle = dAng * i;
                Xp = (float)(Xc + size * Math.Cos(angle));
                Yp = (float)(Yc + size * Math.Sin(angle));
                GL.glVertex3f(Xp, -0.5f, Yp);
            }
            GL.glEnd();
        }

        //=========================================================================
        private void DrawPlaneSmooth()
        {
            int i, j;
            // Xp is a shared three-element vertex buffer; its Y stays 0 while X and Z are
            // rewritten for each corner.
            Xp[1] = 0;
            // Nothing is drawn until the mesh and all three colour planes exist.
            if ((Rp == null | Gp == null | Bp == null | Mesh == null))
                return;

            // Each pass draws one strip of Zdim - 1 quads, so a 3 by 3 grid gives 2 strips of 2
            // quads; the colour arrays are indexed up to Xdim - 1 and Zdim - 1.
            for (i = 0; i <= Xdim - 2; i++)
            {
                GL.glBegin(GL.GL_QUADS);

                for (j = 0; j <= Zdim - 2; j++)
                {
                    // Corners go (i,j), (i+1,j), (i+1,j+1), (i,j+1), each with its own colour so
                    // smooth shading blends across the cell. Positions come from Mesh[i, j] plus
                    // StepA on each axis, so cells are treated as squares of side StepA.
                    Xp[0] = Mesh[i, j, 0];
                    int iCol = i;
                    int jCol = j;
                    GL.glColor3f(Rp[iCol, jCol], Gp[iCol, jCol], Bp[iCol, jCol]);
                    Xp[2] = Mesh[i, j, 1];
                    GL.glVertex3fv(Xp);
                    iCol = i + 1;
                    GL.glColor3f(Rp[iCol, jCol], Gp[iCol, jCol], Bp[iCol, jCol]);
                    Xp[0] = Xp[0] + StepA;
                    GL.glVertex3fv(Xp);
                    jCol = j + 1;
                    GL.glColor3f(Rp[iCol, jCol], Gp[iCol, jCol], Bp[iCol, jCol]);
                    Xp[2] = Xp[2] + StepA;
                    GL.glVertex3fv(Xp);
                    iCol = i;
                    GL.glColor3f(Rp[iCol, jCol], Gp[iCol, jCol], Bp[iCol, jCol]);
                    Xp[0] = Mesh[i, j, 0];
                    GL.glVertex3fv(Xp);
                }
                // i
                GL.glEnd();
            }
        }
        //========================================================

        private void DrawDllBoxes(SpeakerData SpData, bool bHL)
        {
            // With highlight the outlines are blue, otherwise black.
            if ((bHL))
            {
                GL.glColor3f(0f, 0f, 1f);
            }
            else
            {
                GL.glColor3f(0f, 0f, 0f);
            }
            int i, j, skip;
            float x, z, yx, yz, HsizeGR;

            HsizeGR = 0;

            float xa, za;
            // Uses the same plane-minimum offset as GLwin_Draw, so outlines line up with the
            // plane.
            xa = XGrmin;
            za = YGrmin;
            if (nUnits == 2)
            {
                xa *= m2Ft;
                za *= m2Ft;
            }

            // array 1
            if (bArr1)
            {
                // The array origin is the selected position while the array is selected, otherwise
                // its flown or ground-stack top point.
                if (bArr1Sel)
                {
                    // array 1 at selected position
                    x = mXb - xa;
                    z = mYb - za;
                }
                else if (bArr1Flown)
                {
                    // flown array 1
                    x = Arr1TopX - xa;
                    z = Arr1TopY - za;
                }
                else
                {
                    // GS array 1
                    x = Arr1GrTopX - xa;
                    z = Arr1GrTopY - za;
                }
                if (bArr1Flown)
                {
                    for (i = 0; i <= nArr1BoxNum - 1; i++)
                    {
                        GL.glBegin(2);
                        // Box types up to 2 have a 10-point outline and other types a 4-point one;
                        // mode 2 closes each outline as a loop.
                        if ((int)Arr1Boxes[i] <= 2)
                        {
                            for (j = 0; j <= 9; j++)
                            {
                                // BOXES
                                yx = BoxesCoords1[i, j].X + x;
                                yz = BoxesCoords1[i, j].Y + z;
                                GL.glVertex3f(yx, 0f, yz);
                            }
                        }
                        else
                        {
                            // 50s
                            for (j = 0; j <= 3; j++)
                            {
                                // BOXES
                                yx = BoxesCoords1[i, j].X + x;
                                yz = BoxesCoords1[i, j].Y + z;
                                GL.glVertex3f(yx, 0f, yz);
                            }
                        }
                        GL.glEnd();
                    }
                }
                else
                {
                    // draw ground stacked boxes
                    //  draw top-stacked boxes
                    for (i = 0; i <= nArr1BoxNumGr - 1; i++)
                    {
                        GL.glBegin(2);
                        for (j = 0; j <= 9; j++)
                        {
                            // BOXES
                            yx = BoxesCoords1[i, j].X + x;
                            yz = BoxesCoords1[i, j].Y + z;
                            GL.glVertex3f(yx, 0, yz);
                        }
                        GL.glEnd();
                    }

                    //  draw sub-stacked boxes
                    for (i = 0; i <= nArr1SubNumGr - 1; i++)
                    {
                        GL.glBegin(2);
                        // Sub outlines are stored after the top boxes, so with 3 top boxes and 2
                        // subs they are rows 3 and 4 of BoxesCoords1.
                        skip = i + nArr1BoxNumGr;
                        for (j = 0; j <= 3; j++)
                        {
                            // BOXES
                            yx = BoxesCoords1[skip, j].X + x;
                            yz = BoxesCoords1[skip, j].Y + z;
                            GL.glVertex3f(yx, 0f, yz);
                        }
                        GL.glEnd();
                    }

                    if (bArr1Pole)
                    {
                        // Mode 1 takes vertices in pairs, and each pair forms one line segment.
                        GL.glBegin(1);
                        // Without subs, the pole is a line of length Htripod from the stack
                        // bottom, with Htripod divided by m2Ft when nUnits is 2. Two legs run from
                        // a quarter of that height down to 0.4 of it on either side. With Htripod
                        // 2 the legs meet at 0.5 and end at x ± 0.8.
                        if (nArr1SubNumGr == 0)
                        {
                            yx = Arr1GrBotX - xa;
                            yz = Arr1GrBotY - za;
                            // vertical pole
                            GL.glVertex3f(yx, 0f, yz);
                            if (nUnits == 1)
                            {
                                HsizeGR = data.Htripod;
                            }
                            else
                            {
                                HsizeGR = data.Htripod / m2Ft;
                            }
                            yz += HsizeGR;
                            GL.glVertex3f(yx, 0f, yz);
                            // H symbol
                            //  horizontal line
                            yx = Arr1GrBotX - xa;
                            yz = Arr1GrBotY - za;
                            GL.glVertex3f(yx, 0f, yz + 0.25f * HsizeGR);
                            GL.glVertex3f(yx + 0.4f * HsizeGR, 0f, yz);
                            //  left side
                            GL.glVertex3f(yx, 0f, yz + 0.25f * HsizeGR);
                            GL.glVertex3f(yx - 0.4f * HsizeGR, 0f, yz);
                        }
                        else
                        {
                            // sub-waves' pole
                            float Xsw;
                            // With subs, the pole starts at the first sub's first point, shifted
                            // left by X915 when that sub is a VRX915S and by X918 otherwise. It is
                            // Hpole long.
                            if (Arr1SubGr[0] == BoxTypes.VRX915S)
                            {
                                Xsw = data.X915;
                            }
                            else
                            {
                                Xsw = data.X918;
                            }
                            yx = BoxesCoords1[nArr1BoxNumGr, 0].X + x - Xsw;
                            yz = BoxesCoords1[nArr1BoxNumGr, 0].Y + z;
                            GL.glVertex3f(yx, 0f, yz);
                            if (nUnits == 1)
                            {
                                yz += data.Hpole;
                            }
                            else
                            {
                                yz += data.Hpole / m2Ft;
                            }
                            GL.glVertex3f(yx, 0f, yz);
                        }
                        GL.glEnd();
                    }
                    // ground stack
                }
                // array 1
            }

            // two arrays
            if (bArr2)
            {
                // array 2
                if (bArr2Sel)
                {
                    // Array 2 follows the same origin rules, outline layout and pole drawing as
                    // array 1, using BoxesCoords2 and its own counts.
                    x = mXb - xa;
                    z = mYb - za;
                }
                else if (bArr2Flown)
                {
                    // flown array 2
                    x = Arr2TopX - xa;
                    z = Arr2TopY - za;
                }
                else
                {
                    // GS array 2
                    x = Arr2GrTopX - xa;
                    z = Arr2GrTopY - za;
                }
                if (bArr2Flown)
                {
                    // draw boxes
                    for (i = 0; i <= nArr2BoxNum - 1; i++)
                    {
                        GL.glBegin(2);
                        if ((int)Arr2Boxes[i] <= 2)
                        {
                            for (j = 0; j <= 9; j++)
                            {
                                // BOXES
                                yx = BoxesCoords2[i, j].X + x;
                                yz = BoxesCoords2[i, j].Y + z;
                                GL.glVertex3f(yx, 0f, yz);
                            }
                        }
                        else
                        {
                            // need to draw only 4 points
                            // 50s
                            for (j = 0; j <= 3; j++)
                            {
                                // BOXES
                                yx = BoxesCoords2[i, j].X + x;
                                yz = BoxesCoords2[i, j].Y + z;
                                GL.glVertex3f(yx, 0f, yz);
                            }
                        }

                        GL.glEnd();
                    }
                }
                else
                {
                    // draw ground stacked boxes
                    //  draw top-stacked boxes
                    for (i = 0; i <= nArr2BoxNumGr - 1; i++)
                    {
                        GL.glBegin(2);

                        for (j = 0; j <= 9; j++)
                        {
                            // BOXES
                            yx = BoxesCoords2[i, j].X + x;
                            yz = BoxesCoords2[i, j].Y + z;
                            GL.glVertex3f(yx, 0f, yz);
                        }
                        GL.glEnd();
                    }

                    //  draw sub-stacked boxes
                    for (i = 0; i <= nArr2SubNumGr - 1; i++)
                    {
                        GL.glBegin(2);
                        skip = i + nArr2BoxNumGr;
                        for (j = 0; j <= 3; j++)
                        {
                            // BOXES
                            yx = BoxesCoords2[skip, j].X + x;
                            yz = BoxesCoords2[skip, j].Y + z;
                            GL.glVertex3f(yx, 0f, yz);
                        }
                        GL.glEnd();
                    }
                    if (bArr2Pole)
                    {
                        // array has pole
                        GL.glBegin(1);
                        if (nArr2SubNumGr == 0)
                        {
                            // no sub-waves
                            yx = Arr2GrBotX - xa;
                            yz = Arr2GrBotY - za;
                            // vertical pole
                            GL.glVertex3f(yx, 0f, yz);
                            if (nUnits == 1)
                            {
                                HsizeGR = data.Htripod;
                            }
                            else
                            {
                                HsizeGR = data.Htripod / m2Ft;
                            }
                            yz = yz + HsizeGR;
                            GL.glVertex3f(yx, 0f, yz);
                            // H symbol
                            //  horizontal line
                            yx = Arr2GrBotX - xa;
                            yz = Arr2GrBotY - za;
                            GL.glVertex3f(yx, 0f, yz + 0.25f * HsizeGR);
                            GL.glVertex3f(yx + 0.4f * HsizeGR, 0f, yz);
                            //  left side
                            GL.glVertex3f(yx, 0f, yz + 0.25f * HsizeGR);
                            GL.glVertex3f(yx - 0.4f * HsizeGR, 0f, yz);
                        }
                        else
                        {
                            // sub-waves' pole
                            float Xsw;
                            if (Arr2SubGr[0] == BoxTypes.VRX915S)
                            {
                                Xsw = data.X915;
                            }
                            else
                            {
                                Xsw = data.X918;
                            }
                            yx = BoxesCoords2[nArr2BoxNumGr, 0].X + x - Xsw;
                            yz = BoxesCoords2[nArr2BoxNumGr, 0].Y + z;
                            GL.glVertex3f(yx, 0f, yz);
                            if (nUnits == 1)
                            {
                                yz += data.Hpole;
                            }
                            else
                            {
                                yz += data.Hpole / m2Ft;
                            }
                            GL.glVertex3f(yx, 0f, yz);
                        }
                        GL.glEnd();
                    }
                }
                // array 2
            }
            // two arrays
        }
        //=============================================================
        private void DrawRaysGL()
        {
            // Rays are drawn per array, for each of the two arrays that is present.
            if (bArr1)
            {
                DrawArrayRaysGL(1);
            }
            if (bArr2)
            {
                DrawArrayRaysGL(2);
            }
        }
    }
}
