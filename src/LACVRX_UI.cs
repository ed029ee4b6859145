/*
 * Paints the room panel: a grid spaced from the scales CalcScale sets, then the room drawing from
 * RoomGraph with anti-aliasing. When bClipboard is set, the grid, the room, a border and the axis
 * value labels are also drawn into a metafile canvas. That canvas is placed on the clipboard after
 * the screen drawing and then disposed. Nothing is painted until bRecalc is true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZALROTO
{
    partial class LACVRX
    {
        private void panelRoom_Paint(object sender, PaintEventArgs e)
        {
            // While bRecalc is false the handler leaves the panel blank and does not touch the
            // clipboard flag.
            if (!bRecalc)
                return;
            Graphics gr = e.Graphics;

            DrawGrid(gr, RW, RH);

            // The current smoothing mode is saved so it can be put back at the end of the normal
            // path.
            System.Drawing.Drawing2D.SmoothingMode oldSM =
                gr.SmoothingMode;
            gr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            Graphics grMem = null;
            if (bClipboard)
            {
                // Get the device context.
                // метафайл по нашей grafike
                IntPtr hdc = e.Graphics.GetHdc();
                // Create the bitmap for the copy.
                try
                {
                    // The HDC has to be released again before the Graphics object is used
                    // further, so the failure path returns without releasing it.
                    mf = ClipboardMetafileHelper.NewCanvas(panelRoom);
                }
                catch (Exception Err)
                {
                    MessageBox.Show(Err.Message);
                    return;
                }
                e.Graphics.ReleaseHdc(hdc);
                // The canvas gets its own grid and room drawing, with its own smoothing mode saved
                // and restored, independent of the screen Graphics.
                grMem = ClipboardMetafileHelper.CanvasGraphics(mf);
                DrawGrid(grMem, RW, RH);
                System.Drawing.Drawing2D.SmoothingMode oldSMMem =
                    grMem.SmoothingMode;
                grMem.SmoothingMode =
                    System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                RoomGraph(grMem);
                grMem.SmoothingMode = oldSMMem;
                using (Pen pen = new Pen(Color.Black))
                {
                    pen.Width = 0.5f;
                    grMem.DrawRectangle(pen, 0, 0,
                        panelRoom.Width, panelRoom.Height);
                }

                // labels
                using (Font font = new Font("Arial", 8))
                {
                    float h = font.GetHeight(grMem);
                    float x = 0f;
                    float y = 0f;
                    // Text is drawn from its top edge, so raising it by half its height plus 2
                    // centres each vertical label roughly on its grid line, 2 pixels above it.
                    float extra = h / 2 + 2;

                    StringFormat drawFormat = new StringFormat();

                    // vert
                    drawFormat.Alignment = StringAlignment.Far;
                    for (int i = 0; true; i++)
                    {
                        // Label i shows nYst*i + YGrmin, placed i steps up from the bottom edge,
                        // e.g. YGrmin -4 and nYst 2 give -4, -2, 0, ...; the loop stops once the
                        // position passes the panel height.
                        y = nYst * i * Yint;
                        if (y > panelRoom.Height)
                            break;
                        grMem.DrawString((nYst * i + YGrmin).ToString(), font, Brushes.Black,
                            (float)0,
                            (float)(panelRoom.Height - y - extra), drawFormat);
                    }
                    // Horizontal labels are centred on each vertical grid position and drawn from
                    // the panel's bottom edge.
                    y = panelRoom.Height;
                    //horiz
                    drawFormat.Alignment = StringAlignment.Center;
                    for (int i = 0; true; i++)
                    {
                        x = nXst * i * Xint;
                        if (x > panelRoom.Width)
                            break;
                        grMem.DrawString((nXst * i + XGrmin).ToString(), font, Brushes.Black,
                            x,
                            y, drawFormat);
                    }
                }
            }

            // The screen drawing is done after the metafile copy is complete, on the anti-aliased
            // screen Graphics.
            RoomGraph(gr);


            if (bClipboard)
            {
                grMem.Dispose();
                grMem = null;
                // Putting the copy on the clipboard is a one-shot action: the flag is cleared
                // here so later repaints draw only to the screen.
                ClipboardMetafileHelper.PutEnhMetafileOnClipboard(this.Handle, mf);
                this.bClipboard = false;

                // The metafile is disposed and the field cleared after the clipboard hand-off, so
                // each copy request builds a new canvas.
                mf.Dispose();
                mf = null;
            }
            gr.SmoothingMode = oldSM;
        }

        /// <summary>
        /// Draws right and top border lines, horizontal lines every nYst*YintGrid pixels up from
        /// the bottom, a bottom border, and vertical lines every nXst*XintGrid pixels from the
        /// left; e.g. height 300 with a 20-pixel step gives lines at 300, 280, ..., 0.
        /// </summary>
        void DrawGrid (Graphics gr, float RW, float RH)
        {
            // Yint, XintGrid and YintGrid all derive from the same Xint in CalcScale, so a zero
            // Yint means there is no usable scale and nothing is drawn.
            if (Yint == 0) return;
            using (Pen pen1 = new Pen(Color.FromArgb(panRoomGridR, panRoomGridG, panRoomGridB)))
            {
                float y, x;

                // Width - 1 and Height - 1 keep the border lines on the panel's last visible pixel
                // column and row.
                x = panelRoom.Width - 1;
                y = panelRoom.Height - 1;
                gr.DrawLine(pen1, x, 0, x, y);
                gr.DrawLine(pen1, 0, 0, x, 0);

                for (int i = 0; true; i++)
                {
                    y = panelRoom.Height - nYst * i * YintGrid;
                    if (y < 0)
                        break;
                    gr.DrawLine(pen1, 0, y, x, y);
                }
                y = panelRoom.Height - 1;
                gr.DrawLine(pen1, 0, y, x, y);

                for (int i = 0; true; i++)
                {
                    x = nXst * i * XintGrid;
                    if (x > panelRoom.Width)
                        break;
                    gr.DrawLine(pen1, x, 0, x, y);
                }
            }
        }
    }
}
