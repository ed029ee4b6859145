using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ZALROTO
{
	/// <summary>
	/// Puts a copied view on the clipboard as a bitmap. Mono's libgdiplus records nothing into a
	/// Metafile made from an HDC, so the views are drawn into a bitmap instead, with a margin
	/// around the panel for the axis labels that fall outside it; the margin is cut away again
	/// down to what was drawn, as a metafile's bounds would be.
	/// </summary>
	internal static class ClipboardMetafileHelper
	{
		const int Margin = 200;

		public static Bitmap NewCanvas(Control c)
		{
			return new Bitmap(c.Width + 2 * Margin, c.Height + 2 * Margin, PixelFormat.Format32bppArgb);
		}

		// The graphics draw in the panel's own coordinates, onto white.
		public static Graphics CanvasGraphics(Bitmap canvas)
		{
			Graphics g = Graphics.FromImage(canvas);
			g.Clear(Color.White);
			g.TranslateTransform(Margin, Margin);
			return g;
		}

		public static bool PutEnhMetafileOnClipboard(IntPtr hWnd, Bitmap canvas)
		{
			Rectangle r = DrawnBounds(canvas);
			DataObject data = new DataObject();
			data.SetData(DataFormats.Bitmap, true, canvas.Clone(r, canvas.PixelFormat));
			Clipboard.SetDataObject(data, true);
			return true;
		}

		// The smallest rectangle holding every pixel that is not white.
		static Rectangle DrawnBounds(Bitmap canvas)
		{
			BitmapData bd = canvas.LockBits(new Rectangle(0, 0, canvas.Width, canvas.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
			int[] px = new int[canvas.Width * canvas.Height];
			Marshal.Copy(bd.Scan0, px, 0, px.Length);
			canvas.UnlockBits(bd);
			int white = Color.White.ToArgb();
			int x0 = canvas.Width, y0 = canvas.Height, x1 = -1, y1 = -1;
			for (int y = 0; y < canvas.Height; y++)
				for (int x = 0; x < canvas.Width; x++)
					if (px[y * canvas.Width + x] != white)
					{
						x0 = Math.Min(x0, x); x1 = Math.Max(x1, x);
						y0 = Math.Min(y0, y); y1 = Math.Max(y1, y);
					}
			if (x1 < 0)
				return new Rectangle(0, 0, 1, 1);
			return Rectangle.FromLTRB(x0, y0, x1 + 1, y1 + 1);
		}
	}
}
