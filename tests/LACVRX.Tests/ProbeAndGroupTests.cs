using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using EQ = EQGraphControl.EQGraphControl;

using static LACVRX.Tests.FormAccess;

namespace LACVRX.Tests
{
	// Frequency probes, the EQ window of a box and box groups, driven on the running form.
	public class ProbeAndGroupTests
	{
		const int Band630 = 14;	// Frequency[14] = 630 Hz, the centre of EQ filter 3

		static MouseEventArgs Click(MouseButtons b, int x, int y)
		{
			return new MouseEventArgs(b, 1, x, y, 0);
		}

		// Opens the EQ window of box `box` (0-based) of array 1 and sets filter `row` on with `gain` dB.
		static EQ SetBoxFilterGain(ZALROTO.LACVRX form, int box, int row, decimal gain)
		{
			form.Raise("btnArrBoxEQ_Click", form.Get<Button[]>("btnArr1BoxesEQ")[box]);
			var eq = form.Get<EQ>("eqgraph");
			eq.Get<CheckBox[]>("chkEnable")[row].Checked = true;
			eq.Get<NumericUpDown[]>("nudGain")[row].Value = gain;
			Idle(form);
			return eq;
		}

		static float[] Curve(ZALROTO.LACVRX form, int probe)
		{
			var lev = form.Get<float[,]>("LevFR");
			return Enumerable.Range(0, 27).Select(j => lev[probe, j]).ToArray();
		}

		[Fact]
		public void Probe_CurveFollowsEqGainOfABox_CancelPutsItBack()
		{
			var form = Shown();
			try
			{
				// Right-click plane 1 at 40% of its length, in panel pixels, then "Add Freq. Probe".
				var pc = form.Get<float[,]>("PlaneCoords");
				float sc = form.Get<int>("nUnits") == 1 ? 1 : form.Get<float>("m2Ft");
				float X = (pc[0, 0] + 0.4f * (pc[0, 1] - pc[0, 0])) / sc;
				float Y = (pc[0, 2] + 0.4f * (pc[0, 3] - pc[0, 2])) / sc;
				int px = (int)Math.Round((X - form.Get<float>("XGrmin")) * form.Get<int>("nPlaneWidth") / form.Get<float>("RW"));
				int py = (int)Math.Round((1 - (Y - form.Get<float>("YGrmin")) / form.Get<float>("RH")) * form.Get<int>("nPlaneHeight"));
				form.Call("panelRoom_MouseDown", form.Get<Control>("panelRoom"), Click(MouseButtons.Right, px, py));
				var menu = form.Get<ContextMenuStrip>("contMenuFR1");
				Assert.True(menu.Visible && menu.Items[0].Enabled);
				menu.Close();
				form.Raise("showFRToolStripMenuItem_Click", menu.Items[0]);
				Idle(form);
				Assert.True(form.Get<bool[]>("bFR")[0]);
				float[] before = Curve(form, 0);
				Assert.InRange(before[Band630], 60f, 200f);

				// +12 dB at 630 Hz on box 1 of 4 lifts the probe's level there, and only near there.
				var eq = SetBoxFilterGain(form, 0, 2, 12);
				float[] after = Curve(form, 0);
				Assert.True(after[Band630] > before[Band630] + 2, after[Band630] + " vs " + before[Band630]);
				Assert.Equal(before[0], after[0], 2);

				// Cancel puts back the filter of the box and the curve.
				eq.Controls.OfType<Button>().Single(b => b.Text == "Cancel").PerformClick();
				Idle(form);
				Assert.Equal(0.0, form.Get<EQGraphControl.filter[,]>("FltsCalc1")[0, 2].gain);
				Assert.Equal(before[Band630], Curve(form, 0)[Band630], 2);

				// "Remove All Freq. Probes" leaves no curve.
				form.Raise("hideAllFRToolStripMenuItem_Click", null);
				Assert.DoesNotContain(true, form.Get<bool[]>("bFR"));
			}
			finally
			{
				CloseUnchanged(form);
				form.Dispose();
			}
		}

		[Fact]
		public void FlownBox5_HasItsOwnFiltersAndItsEqReachesItsGain()
		{
			var form = Shown();
			try
			{
				Enter(form, "tbArr1BoxNumM", "5", "tbArr1BoxNumM_Leave");
				Idle(form);
				SetBoxFilterGain(form, 4, 2, -12);
				Assert.Equal("PEQ", form.Get<EQGraphControl.filter[,]>("FltsCalc1")[4, 2].type);
				Assert.Equal(-12.0, form.Get<float[,]>("GainEQ")[4, Band630], 2);
			}
			finally
			{
				CloseUnchanged(form);
				form.Dispose();
			}
		}

		[Fact]
		public void Marker_FollowsTheMouseAndTheArrowKeysOnTheGraph()
		{
			var form = Shown();
			try
			{
				var graph = form.Get<Control>("panFR");
				form.Raise("showMarkerToolStripMenuItem_Click", null);
				int x1k = (int)Math.Round(form.Get<float>("CoefX") * Math.Log10(1000 / 20.0));
				form.Call("panFR_MouseDown", graph, Click(MouseButtons.Left, x1k, 10));
				Assert.Equal(1000f, form.Get<float>("Fmark"));
				form.Call("panFR_MouseMove", graph, Click(MouseButtons.Left, 0, 10));
				Assert.Equal(20f, form.Get<float>("Fmark"));

				// The clicked graph has the focus; Right steps the marker one band up.
				Assert.True(graph.Focused);
				Assert.True((bool)graph.Call("IsInputKey", Keys.Right));
				graph.Call("OnKeyDown", new KeyEventArgs(Keys.Right));
				Assert.Equal(31f, form.Get<float>("Fmark"));
			}
			finally
			{
				CloseUnchanged(form);
				form.Dispose();
			}
		}

		// Selects boxes from..to (0-based) of an array by their labels. A plain click selects the
		// first; the rest are marked as a Shift-click does (the handler reads the real keyboard).
		static void Select(ZALROTO.LACVRX form, int arr, int from, int to)
		{
			string handler = "lblArr" + arr + "BoxM_MouseClick";
			var labels = form.Get<Label[]>("lblArr" + arr + "BoxM_Arr");
			var flags = form.Get<bool[]>("bArr" + arr + "GroupNum");
			form.Call(handler, labels[from], Click(MouseButtons.Left, 1, 1));
			for (int n = from + 1; n <= to; n++)
			{
				labels[n].Font = new Font(labels[n].Font, FontStyle.Bold);
				flags[n] = true;
			}
			form.Call(handler, labels[from], Click(MouseButtons.Right, 1, 1));
		}

		[Fact]
		public void Group_TakesTheEqOfItsBox_CancelPutsItBack_AndIsRemovedFromItsOwnArray()
		{
			var form = Shown();
			try
			{
				var menu = form.Get<ContextMenuStrip>("contMenuGroup");
				Select(form, 1, 0, 2);
				Assert.True(menu.Visible && menu.Items[0].Enabled);
				menu.Close();
				form.Raise("addGroupToolStripMenuItem_Click", menu.Items[0]);
				var groups1 = form.Get<Collection<Collection<int>>>("colGroupsArr1");
				Assert.Equal(new[] { 1, 2, 3 }, groups1.Single());
				Assert.False(form.Get<Label>("lblArr1Box1M").Font.Bold);

				// An EQ change on box 1 reaches boxes 2 and 3, not box 4.
				SetBoxFilterGain(form, 0, 2, 6);
				var flts = form.Get<EQGraphControl.filter[,]>("FltsCalc1");
				var gains = form.Get<float[,]>("GainEQ");
				Assert.Equal(flts[0, 2], flts[2, 2]);
				Assert.Equal(6.0, gains[1, Band630], 2);
				Assert.Equal(0.0, gains[3, Band630], 2);

				// Cancel puts back the group's filters and their gains.
				form.Get<EQ>("eqgraph").Controls.OfType<Button>().Single(b => b.Text == "Cancel").PerformClick();
				Idle(form);
				Assert.Equal(0.0, flts[1, 2].gain);
				Assert.Equal(0.0, gains[1, Band630], 2);

				// A group on array 2 too; then Remove Group over array 1's group panel removes that one.
				Select(form, 2, 0, 1);
				menu.Close();
				form.Raise("addGroupToolStripMenuItem_Click", menu.Items[0]);
				var panel = form.Get<Control>("panelGroup1M");
				int dy = form.Get<Label>("lblArr1Box2M").Top - form.Get<Label>("lblArr1Box1M").Top;
				form.Call("panelGroup1M_MouseClick", panel, Click(MouseButtons.Right, 2, dy + 2));
				Assert.True(menu.Visible && menu.Items[1].Enabled);
				menu.Close();
				form.Raise("removeGroupToolStripMenuItem_Click", menu.Items[1]);
				Assert.Empty(groups1);
				Assert.Single(form.Get<Collection<Collection<int>>>("colGroupsArr2"));
			}
			finally
			{
				CloseUnchanged(form);
				form.Dispose();
			}
		}

		[Fact]
		public void Group_OfAGroundStackedArrayTakesTheEqOfItsBox()
		{
			var form = Shown();
			try
			{
				form.Call("Arr1Ground_MouseClick", form.Get<Control>("Arr1GroundM"), Click(MouseButtons.Left, 1, 1));
				Assert.False(form.Get<bool>("bArr1Flown"));
				var menu = form.Get<ContextMenuStrip>("contMenuGroup");
				var labels = form.Get<Label[]>("lblArr1BoxM_Arr");
				form.Call("lblArr1BoxM_MouseClick", labels[0], Click(MouseButtons.Left, 1, 1));
				labels[1].Font = new Font(labels[1].Font, FontStyle.Bold);
				form.Get<bool[]>("bArr1GroupNumGr")[1] = true;
				form.Call("lblArr1BoxM_MouseClick", labels[0], Click(MouseButtons.Right, 1, 1));
				menu.Close();
				form.Raise("addGroupToolStripMenuItem_Click", menu.Items[0]);
				Assert.Equal(new[] { 1, 2 }, form.Get<Collection<Collection<int>>>("colGroupsArrGr1").Single());

				SetBoxFilterGain(form, 0, 2, 6);
				var flts = form.Get<EQGraphControl.filter[,]>("FltsCalc1");
				Assert.Equal(flts[0, 2], flts[1, 2]);
			}
			finally
			{
				CloseUnchanged(form);
				form.Dispose();
			}
		}

		[Fact]
		public void Group_SelectionOnConfigurationTabIsShownAndClearedOnItsLabels()
		{
			var form = Shown();
			try
			{
				form.Get<TabControl>("tabCntrMain").SelectedTab = form.Get<TabPage>("tabArrayConf");
				var label = form.Get<Label>("lblArr1Box1C");
				form.Call("lblArr1BoxC_MouseClick", label, Click(MouseButtons.Left, 1, 1));
				Assert.True(label.Font.Bold);
				form.Call("lblArr1BoxC_MouseClick", label, Click(MouseButtons.Right, 1, 1));
				var menu = form.Get<ContextMenuStrip>("contMenuGroup");
				menu.Close();
				form.Raise("clearSelectionToolStripMenuItem_Click", menu.Items[2]);
				Assert.False(label.Font.Bold);

				// Boxes picked with Ctrl after a cleared or grouped selection form a group alone.
				var labels = form.Get<Label[]>("lblArr1BoxC_Arr");
				var flags = form.Get<bool[]>("bArr1GroupNum");
				var groups = form.Get<Collection<Collection<int>>>("colGroupsArr1");
				foreach (var pair in new[] { new[] { 1, 2 }, new[] { 0, 3 } })
				{
					foreach (int n in pair)
					{
						labels[n].Font = new Font(labels[n].Font, FontStyle.Bold);
						flags[n] = true;
					}
					form.Call("lblArr1BoxC_MouseClick", labels[pair[0]], Click(MouseButtons.Right, 1, 1));
					menu.Close();
					form.Raise("addGroupToolStripMenuItem_Click", menu.Items[0]);
					Assert.Equal(pair.Select(n => n + 1), groups.Last());
				}
			}
			finally
			{
				CloseUnchanged(form);
				form.Dispose();
			}
		}
	}
}
