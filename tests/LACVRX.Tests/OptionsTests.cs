using System;
using System.Windows.Forms;
using Xunit;

using static LACVRX.Tests.FormAccess;

namespace LACVRX.Tests
{
	public class OptionsTests
	{
		// Tools > Options as the user works it: the values typed in reach the form when OK is
		// clicked, are saved when the window closes and come back on the next start.
		static void SetOptions(ZALROTO.LACVRX form, bool metric, string temp)
		{
			var dlg = form.Get<ZALROTO.DlgOptions>("DlgOpt");
			using (var timer = new Timer { Interval = 200 })
			{
				timer.Tick += (s, e) =>
				{
					timer.Stop();
					dlg.Get<RadioButton>(metric ? "rbMetric" : "rbImperial").Checked = true;
					dlg.Get<TextBox>("tbTemp").Text = temp;
					dlg.Call("btnOK_Click", null, EventArgs.Empty);
				};
				timer.Start();
				form.Call("optionsToolStripMenuItem_Click", null, EventArgs.Empty);
			}
		}

		[Fact]
		public void Options_ReachTheFormAndComeBackOnTheNextStart()
		{
			string temp0;
			using (var form = Shown())
			{
				temp0 = form.Get<float>("Temp").ToString();
				SetOptions(form, true, "31");
				Assert.Equal(2, form.Get<int>("nUnits"));
				Assert.Equal(31f, form.Get<float>("Temp"));
				Assert.Equal("(m)", form.Get<Label>("lblSp").Text);
				CloseUnchanged(form);
			}
			using (var form = Shown())
			{
				Assert.Equal(2, form.Get<int>("nUnits"));
				Assert.Equal(31f, form.Get<float>("Temp"));
				Assert.Equal("(m)", form.Get<Label>("lblSp").Text);
				SetOptions(form, false, temp0);
				Assert.Equal("(ft)", form.Get<Label>("lblSp").Text);
				CloseUnchanged(form);
			}
		}
	}
}
