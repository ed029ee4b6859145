/*
 * Shows the main form, pumps pending messages, then checks it survives startup with a nonzero
 * "hDll" handle, two tab pages, an "eqgraph" object and a title ending in "Untitled".
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace LACVRX.Tests
{
	public class StartupTests
	{
		[Fact]
		public void MainForm_StartsWithEngineLoadedAndBothTabs()
		{
			using (var form = new ZALROTO.LACVRX())
			{
				form.Show();
				// Processing queued messages here lets handlers triggered by Show run before the
				// assertions inspect the form.
				Application.DoEvents();
				Assert.False(form.IsDisposed);
				Assert.NotEqual(IntPtr.Zero, form.Get<IntPtr>("hDll"));
				var tabs = form.Get<TabControl>("tabCntrMain");
				Assert.Equal(2, tabs.TabPages.Count);
				Assert.Equal("Untitled", form.Text.Substring(form.Text.Length - "Untitled".Length));
				Assert.NotNull(form.Get<object>("eqgraph"));
				form.Close();
			}
		}
	}
}
