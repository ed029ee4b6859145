/*
 * Checks the Help menu: About opens a box that shows the program's title and its assembly version,
 * and the three guide PDFs exist under Help in the program's start folder.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

using static LACVRX.Tests.FormAccess;

namespace LACVRX.Tests
{
	public class HelpTests
	{
		[Fact]
		public void HelpAbout_OpensWithTheProgramsNameAndVersion()
		{
			var form = Shown();
			string title = null, version = null;
			using (var timer = new Timer { Interval = 200 })
			{
				// The tick runs while the click's About box is up, checking every 200 ms until the
				// box appears; then it stops itself, reads both labels and closes the box so the
				// click can return.
				timer.Tick += (s, e) =>
				{
					var about = Application.OpenForms.OfType<ZALROTO.AboutBox>().FirstOrDefault();
					if (about == null)
						return;
					timer.Stop();
					title = about.Get<Label>("lblTitle").Text;
					version = about.Get<Label>("lblVersion").Text;
					about.Close();
				};
				timer.Start();
				form.Get<ToolStripMenuItem>("aboutToolStripMenuItem").PerformClick();
			}
			Assert.Equal("Line Array Calculator", title);
			Assert.Equal("Version " + typeof(ZALROTO.LACVRX).Assembly.GetName().Version, version);
			CloseUnchanged(form);
		}

		// The guides the three Help items open, as their handlers name them, lie in Help/ beside
		// the program.
		[Fact]
		public void HelpGuides_LieBesideTheProgram()
		{
			foreach (string guide in new[] { "VRX LAC Help File v1-0-0-0.pdf", "VRX Powered User Guide.pdf", "VRX Passive User Guide.pdf" })
				Assert.True(File.Exists(Path.Combine(Application.StartupPath, "Help", guide)), guide);
		}
	}
}
