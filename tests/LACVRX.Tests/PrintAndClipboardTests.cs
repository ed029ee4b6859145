using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

using static LACVRX.Tests.FormAccess;

namespace LACVRX.Tests
{
	public class PrintAndClipboardTests
	{
		static int DarkPixels(Bitmap bmp)
		{
			int n = 0;
			for (int y = 0; y < bmp.Height; y++)
				for (int x = 0; x < bmp.Width; x++)
					if (bmp.GetPixel(x, y).GetBrightness() < 0.5f)
						n++;
			return n;
		}

		// One landscape letter page at 100 units an inch, printed the way the print controllers
		// do: the document raises PrintPage with the page's graphics. Mono's preview controller
		// needs an installed printer, so the page is drawn on a bitmap here.
		static Bitmap PrintedPage(ZALROTO.LACVRX form)
		{
			var page = new Bitmap(1100, 850);
			using (Graphics g = Graphics.FromImage(page))
			{
				g.Clear(Color.White);
				var args = new PrintPageEventArgs(g, new Rectangle(100, 100, 900, 650), new Rectangle(0, 0, 1100, 850), new PageSettings());
				form.Get<PrintDocument>("prnDoc").Call("OnPrintPage", args);
				PageTransform = g.Transform;
			}
			return page;
		}

		static System.Drawing.Drawing2D.Matrix PageTransform;

		// Dark pixels inside one of the printout's cells, placed on the page as it was printed.
		static int InkIn(Bitmap page, ZALROTO.LACVRX form, string cell)
		{
			var r = form.Get<object>("PrOut").Get<Rectangle>(cell);
			var corners = new[] { new Point(r.Left + 2, r.Top + 2), new Point(r.Right - 2, r.Bottom - 2) };
			PageTransform.TransformPoints(corners);
			return DarkPixels(page.Clone(Rectangle.FromLTRB(corners[0].X, corners[0].Y, corners[1].X, corners[1].Y), page.PixelFormat));
		}

		// Mono's X11 clipboard does not hand an image back to the program that holds it
		// (Clipboard.GetImage gives null), so the image is read where its driver keeps it.
		static Bitmap ClipboardImage()
		{
			object data = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11")
				.GetField("Clipboard", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
			return (Bitmap)data.GetType().GetField("image_source", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(data);
		}

		[Fact]
		public void PrintPage_DrawsTheReportWithTheProjectTitle()
		{
			var form = Shown();
			int untitled = DarkPixels(PrintedPage(form));
			form.Get<TextBox>("tbProjectC").Text = "Main Hall";
			int titled = DarkPixels(PrintedPage(form));

			Assert.True(untitled > 2000, "report drawn: " + untitled);
			Assert.True(titled > untitled + 50, titled + " vs " + untitled);

			// With both arrays on, the second column has its own elevations.
			form.Call("Arr2LampM_MouseClick", form.Get<Panel>("Arr2LampM"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
			Assert.True(form.Get<bool>("bArr2"));
			var both = PrintedPage(form);
			Assert.True(InkIn(both, form, "rBottomElev2") > 20);
			Assert.True(InkIn(both, form, "rHighPoint2") > 20);
			CloseUnchanged(form);
		}

		[Fact]
		public void EditCopies_PutTheViewsWithTheirLabelsOnTheClipboard()
		{
			var form = Shown();
			// The suspension view chosen before Array Configuration was ever shown is the same
			// copy as one chosen later.
			var copySusp = form.Get<ToolStripMenuItem>("copySuspToClipboardToolStripMenuItem");
			copySusp.PerformClick();
			Application.DoEvents();
			Bitmap first = ClipboardImage();
			form.Get<TabControl>("tabCntrMain").SelectedIndex = 0;
			copySusp.PerformClick();
			Application.DoEvents();
			Bitmap later = ClipboardImage();
			Assert.Equal(later.Size, first.Size);
			Assert.Equal(DarkPixels(later), DarkPixels(first));
			Clipboard.SetText("before");

			form.Get<ToolStripMenuItem>("copyFrRespToClipboardToolStripMenuItem").PerformClick();
			Application.DoEvents();

			Assert.True(Clipboard.ContainsImage());
			Bitmap copy = ClipboardImage();
			Control graph = form.Get<Control>("panFR");
			// The frequency labels lie below the graph and reach past both its ends.
			Assert.True(copy.Width > graph.Width && copy.Height > graph.Height, copy.Size + " vs " + graph.Size);
			Assert.True(DarkPixels(copy) > 200, "drawn: " + DarkPixels(copy));
			CloseUnchanged(form);
		}

		[Fact]
		public void FileExit_ClosesTheWindow()
		{
			var form = Shown();
			form.Set("bFileChange", false);
			form.Get<ToolStripMenuItem>("exitToolStripMenuItem").PerformClick();
			Application.DoEvents();
			Assert.True(form.IsDisposed || !form.Visible);
		}
	}
}
