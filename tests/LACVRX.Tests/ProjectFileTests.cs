/*
 * Round-trips a project through SaveProject and OpenProject. It edits inputs on one window, saves
 * to a temporary .vrxac file and opens that file in a fresh window. It then compares the typed
 * values, the state derived from them and the computed weights and loads. It also checks that New
 * restores the start room. A file that is not XML, or has an unreadable value, makes OpenProject
 * return false after one message each and leaves the open project, its file name and its title
 * unchanged.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

using static LACVRX.Tests.FormAccess;

namespace LACVRX.Tests
{
	// Project files through the code behind Save and Open: SaveProject writes the project, and
	// OpenProject, which the Open handlers call after their dialog, reads it into another window.
	public class ProjectFileTests
	{
		/// <summary>
		/// A GUID in "N" form (32 hex digits, no dashes) gives each call its own file, so tests and
		/// leftover files never share a name.
		/// </summary>
		static string TempProject()
		{
			return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".vrxac");
		}

		[Fact]
		public void SavedProject_OpensWithTheSameConfigurationAndResults()
		{
			string file = TempProject();
			// These are results computed from the inputs, kept from the first window so the
			// second, which recomputes them after loading, must match them exactly.
			float weight1, weight2, front1;
			try
			{
				using (var a = Shown())
				{
					a.Get<TextBox>("tbProjectM").Text = "Main hall";
					Enter(a, "tbArr1AngleM", "-8", "tbArr1AngleM_Leave");
					Enter(a, "tbArr1BoxNumM", "6", "tbArr1BoxNumM_Leave");
					Enter(a, "tbArr1GainBox2", "-3", "tbArr1Gain_Leave");
					var left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
					a.Call("Arr2LampM_MouseClick", null, left);
					a.Call("Arr2Ground_MouseClick", null, left);
					a.Get<ComboBox>("cbFreq2").SelectedIndex = 10;
					a.Get<RadioButton>("rbDF7_1").Checked = true;
					Enter(a, "tbDistFrPl3", "20", "tbDist_Leave");
					Enter(a, "tbDistRrPl3", "40", "tbDist_Leave");
					Enter(a, "tbHeightFrPl3", "2", "tbDist_Leave");
					Enter(a, "tbHeightRrPl3", "5", "tbDist_Leave");
					Idle(a);
					Assert.True(a.Get<bool>("bFileChange"));

					// Saving clears the change flag and appends " - " plus the file name to the
					// window title.
					a.Call("SaveProject", file);
					Assert.False(a.Get<bool>("bFileChange"));
					Assert.EndsWith(" - " + Path.GetFileName(file), a.Text);
					weight1 = a.Get<float>("TotalWeight1");
					weight2 = a.Get<float>("TotalWeight2");
					front1 = a.Get<float>("LbFront1");
					a.Close();
				}

				using (var b = Shown())
				{
					// OpenProject returns true on success, false on a refused file.
					Assert.True((bool)b.Call("OpenProject", file));
					Idle(b);
					Assert.Equal(file, b.Get<string>("FileName"));
					Assert.EndsWith(" - " + Path.GetFileName(file), b.Text);
					Assert.False(b.Get<bool>("bFileChange"));

					Assert.Equal("Main hall", b.Get<TextBox>("tbProjectM").Text);
					Assert.Equal(-8f, b.Get<float>("SA1"));
					Assert.Equal("-8", b.Get<TextBox>("tbArr1AngleM").Text);
					Assert.Equal(6, b.Get<int>("nArr1BoxNum"));
					Assert.Equal("6", b.Get<TextBox>("tbArr1BoxNumM").Text);
					// The gain typed as -3 for box 2 is kept as an attenuation of 3 in slot 1, so
					// the sign flips and the index is one less than the box number.
					Assert.Equal(3f, b.Get<float[]>("Arr1Att")[1]);
					Assert.Equal("-3", b.Get<TextBox>("tbArr1GainBox2").Text);
					Assert.True(b.Get<bool>("bArr2"));
					Assert.False(b.Get<bool>("bArr2Flown"));
					Assert.Equal(10, b.Get<ComboBox>("cbFreq2").SelectedIndex);
					Assert.True(b.Get<RadioButton>("rbDF7_1").Checked);
					Assert.Equal("DF7", b.Get<object>("DsgnFtr").ToString());
					float[,] pl = b.Get<float[,]>("PlaneCoords");
					Assert.Equal(new[] { 20f, 40f, 2f, 5f }, new[] { pl[2, 0], pl[2, 1], pl[2, 2], pl[2, 3] });
					Assert.Equal("40", b.Get<TextBox>("tbDistRrPl3").Text);

					Assert.Equal(weight1, b.Get<float>("TotalWeight1"));
					Assert.Equal(weight2, b.Get<float>("TotalWeight2"));
					Assert.Equal(front1, b.Get<float>("LbFront1"));
					b.Close();
				}
			}
			finally
			{
				File.Delete(file);
			}
		}

		[Fact]
		public void FileNew_GivesAnUntitledProjectWithTheStartRoom()
		{
			using (var form = Shown())
			{
				// Copied so the later comparison still holds against the starting values if the
				// form writes into this same array.
				float[,] start = (float[,])form.Get<float[,]>("PlaneCoords").Clone();
				form.Get<TextBox>("tbProjectM").Text = "Main hall";
				Enter(form, "tbDistFrPl3", "20", "tbDist_Leave");
				Enter(form, "tbDistRrPl3", "40", "tbDist_Leave");
				Idle(form);
				// As after a save, so that New asks nothing.
				form.Set("bFileChange", false);

				form.Get<ToolStripMenuItem>("newToolStripMenuItem").PerformClick();
				Idle(form);
				Assert.Equal("", form.Get<TextBox>("tbProjectM").Text);
				Assert.EndsWith("Untitled", form.Text);
				Assert.Equal(start, form.Get<float[,]>("PlaneCoords"));
				Assert.Equal("0", form.Get<TextBox>("tbDistRrPl3").Text);
				CloseUnchanged(form);
			}
		}

		[Fact]
		public void NonProjectFile_IsRefusedAndLeavesTheProjectAsItWas()
		{
			string good = TempProject(), notXml = TempProject(), badValue = TempProject();
			try
			{
				using (var form = Shown())
				{
					form.Get<TextBox>("tbProjectM").Text = "Main hall";
					Enter(form, "tbArr1AngleM", "-8", "tbArr1AngleM_Leave");
					form.Call("SaveProject", good);
					// A project whose name reads fine but whose splay angle does not.
					XDocument doc = XDocument.Load(good);
					doc.Root.Element("stProject").Value = "Other";
					doc.Root.Element("SA1").Value = "steep";
					doc.Save(badValue);
					File.WriteAllText(notXml, "Main hall, -8 degrees");
					// Edited after saving, so the form now differs from the good file and stays
					// marked as changed through both refusals.
					Enter(form, "tbArr1AngleM", "-6", "tbArr1AngleM_Leave");
					string title = form.Text;

					int messages = 0;
					// Closes the message box that the refusal shows.
					using (var timer = new Timer { Interval = 200 })
					{
						timer.Tick += (s, e) =>
						{
							// Every modal form open at a tick is a refusal message; two refusals
							// must give exactly two.
							foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
							{
								messages++;
								f.Close();
							}
						};
						timer.Start();
						Assert.False((bool)form.Call("OpenProject", notXml));
						Assert.False((bool)form.Call("OpenProject", badValue));
					}
					Assert.Equal(2, messages);

					Assert.Equal(good, form.Get<string>("FileName"));
					Assert.Equal(title, form.Text);
					Assert.True(form.Get<bool>("bFileChange"));
					Assert.Equal("Main hall", form.Get<string>("stProject"));
					Assert.Equal("Main hall", form.Get<TextBox>("tbProjectM").Text);
					Assert.Equal(-6f, form.Get<float>("SA1"));
					Assert.Equal("-6", form.Get<TextBox>("tbArr1AngleM").Text);
					Idle(form);
				}
			}
			finally
			{
				// Deletes all three files even when an assertion fails; File.Delete raises no
				// error for a file that does not exist.
				File.Delete(good);
				File.Delete(notXml);
				File.Delete(badValue);
			}
		}
	}
}
