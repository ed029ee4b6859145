using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace ZALROTO
{
	/// <summary>
	/// Puts a recorded view on the clipboard: the metafile itself and a bitmap of it, which is
	/// what Mono's clipboard carries.
	/// </summary>
	internal static class ClipboardMetafileHelper
	{
		public static bool PutEnhMetafileOnClipboard(IntPtr hWnd, Metafile mf)
		{
			Rectangle r = mf.GetMetafileHeader().Bounds;
			using(Bitmap bmp = new Bitmap(Math.Max(r.Width, 1), Math.Max(r.Height, 1)))
			{
				using(Graphics g = Graphics.FromImage(bmp))
				{
					g.Clear(Color.White);
					g.DrawImage(mf, 0, 0, bmp.Width, bmp.Height);
				}
				DataObject data = new DataObject();
				data.SetData(DataFormats.EnhancedMetafile, mf);
				data.SetData(DataFormats.Bitmap, true, new Bitmap(bmp));
				Clipboard.SetDataObject(data, true);
			}
			return true;
		}
	}
}
