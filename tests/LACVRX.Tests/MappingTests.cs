/*
 * Each test opens the form with Shown(), changes one input through a control, a handler or a menu
 * item, then calls Idle on the worker named for the graph before reading the form's fields by name
 * and checking them. Column, MapSample and Pix turn those fields into values the tests can
 * compare: one frequency column of a level table, a sparse sample of the colour map, and a panel
 * pixel for a room position. Mouse and Drag feed such pixels to panelRoom's mouse handlers. Every
 * test ends with CloseUnchanged inside its using block.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

using static LACVRX.Tests.FormAccess;

namespace LACVRX.Tests
{
	// The Acoustical Mapping tab from the program's start: the three graph types computed by the
	// background workers through the engine, and the room, array and frequency controls that feed them.
	public class MappingTests
	{
		/// <summary>
		/// Returns column c from every row of a 2-D table, with the row count taken from
		/// GetLength(0). The tests pass a band index as c, so a 3×24 table with c = 16 gives three
		/// values, one per row. Several tests check the row count after a plane moves, because the
		/// number of rows changes with the plane's length.
		/// </summary>
		static float[] Column(float[,] a, int c)
		{
			return Enumerable.Range(0, a.GetLength(0)).Select(i => a[i, c]).ToArray();
		}

		// SPL of the colour map at every 40th grid cell for the map frequency.
		static float[] MapSample(ZALROTO.LACVRX f)
		{
			// SPL is indexed [x, z, band], and iFr0 picks the band the map shows.
			var spl = f.Get<float[,,]>("SPL");
			int k = f.Get<int>("iFr0");
			// Integer division drops any partial step, so a width of 500 gives x = 0, 40, …, 440.
			// The result is in x-major order, which lets two samples of the same grid be compared
			// element by element.
			return (from x in Enumerable.Range(0, f.Get<int>("nPlaneWidth") / 40)
					from z in Enumerable.Range(0, f.Get<int>("nPlaneHeight") / 40)
					select spl[x * 40, z * 40, k]).ToArray();
		}

		// Room coordinates (display units) to a pixel of panelRoom.
		static Point Pix(ZALROTO.LACVRX f, float X, float Y)
		{
			// X is scaled linearly from XGrmin across RW onto w pixels. Y is flipped because pixel
			// rows grow downward, so Y = YGrmin maps to h and YGrmin + RH maps to 0. For example,
			// with XGrmin = 0, RW = 100 and w = 500, X = 10 gives pixel 50.
			float RW = f.Get<float>("RW"), RH = f.Get<float>("RH");
			int w = f.Get<int>("nPlaneWidth"), h = f.Get<int>("nPlaneHeight");
			return new Point((int)Math.Round((X - f.Get<float>("XGrmin")) * w / RW),
				(int)Math.Round((1 - (Y - f.Get<float>("YGrmin")) / RH) * h));
		}

		/// <summary>
		/// Builds a single-click event with no wheel delta and calls the named handler as if
		/// panelRoom had raised it.
		/// </summary>
		static void Mouse(ZALROTO.LACVRX f, string handler, MouseButtons b, Point p)
		{
			f.Call(handler, f.Get<Panel>("panelRoom"), new MouseEventArgs(b, 1, p.X, p.Y, 0));
		}

		// Hover, press, move and release with the left button on panelRoom.
		static void Drag(ZALROTO.LACVRX f, Point from, Point to)
		{
			// The buttonless move first puts the cursor over the start point, as a real pointer
			// would be before a press.
			Mouse(f, "panelRoom_MouseMove", MouseButtons.None, from);
			Mouse(f, "panelRoom_MouseDown", MouseButtons.Left, from);
			Mouse(f, "panelRoom_MouseMove", MouseButtons.Left, to);
			Mouse(f, "panelRoom_MouseUp", MouseButtons.Left, to);
		}

		[Fact]
		public void SplAttenuation_ComputedAlongThePlanes_RecomputedWhenAPlaneMovesOrTheFrequencyChanges()
		{
			using (var f = Shown())
			{
				// The attenuation graph is the one shown at start and its data already exists, so
				// the first checks need no Idle.
				Assert.True(f.Get<RadioButton>("rbSPL1").Checked);
				Assert.True(f.Get<bool>("bDataSPL"));
				int fr = f.Get<ComboBox>("cbFreq1").SelectedIndex;
				float[] start = Column(f.Get<float[][,]>("SPLpl0")[0], fr);
				Assert.All(start, v => Assert.InRange(v, 60f, 140f));
				// MaxSPL holds the highest level for each band, which the test compares with the
				// column maximum to one decimal place.
				Assert.Equal(start.Max(), f.Get<float[]>("MaxSPL")[fr], 1);

				// Moving plane 1's front end to 20 changes the plane's length, so the test
				// compares the row count rather than the values.
				Enter(f, "tbDistFrPl1", "20", "tbDist_Leave");
				Idle(f, "bgWorkerSPL");
				Assert.Equal(20f, f.Get<float[,]>("PlaneCoords")[0, 0]);
				float[] moved = Column(f.Get<float[][,]>("SPLpl0")[0], fr);
				Assert.NotEqual(start.Length, moved.Length);

				// Setting SelectedIndex runs the combo's selection handler, and that handler
				// starts the new computation.
				f.Get<ComboBox>("cbFreq1").SelectedIndex = 13;
				Idle(f, "bgWorkerSPL");
				Assert.True(f.Get<bool[]>("bSPLDataGood")[0]);
				float[] other = Column(f.Get<float[][,]>("SPLpl0")[0], 13);
				Assert.All(other, v => Assert.InRange(v, 60f, 140f));
				Assert.NotEqual(moved, other);

				// Four planes joined end to end: the last curve keeps its point at the third joint.
				foreach (var end in new[] { "RrPl1 30 6", "FrPl2 30 6", "RrPl2 50 10", "FrPl3 50 10", "RrPl3 75 18", "FrPl4 75 18", "RrPl4 110 30" })
				{
					string[] v = end.Split(' ');
					Enter(f, "tbDist" + v[0], v[1], "tbDist_Leave");
					Enter(f, "tbHeight" + v[0], v[2], "tbDist_Leave");
				}
				// All fourteen edits are followed by a single Idle, so the checks see the last
				// run.
				Idle(f, "bgWorkerSPL");
				// Refresh makes the panel paint at once, so the drawing fields read below reflect
				// the joined planes.
				f.Get<Panel>("panelRoom").Refresh();
				Assert.True(f.Get<bool[]>("bCr")[2]);
				// The fourth curve holds one point per angle from nAngS to nAngE inclusive, plus
				// the joint point. For example, angles 10 to 20 give 11 + 1 = 12 points.
				Assert.Equal(f.Get<int[]>("nAngE")[3] - f.Get<int[]>("nAngS")[3] + 2, f.Get<PointF[]>("pntsSPL").Length);
				CloseUnchanged(f);
			}
		}

		[Fact]
		public void Isobars_ComputedPerBox_RecomputedWhenAnArrayMovesOrTheFrequencyChanges()
		{
			using (var f = Shown())
			{
				// Checking the isobar option is what starts bgWorkerIso.
				f.Get<RadioButton>("rbISO").Checked = true;
				Idle(f, "bgWorkerIso");
				Assert.True(f.Get<bool>("bDataISO"));
				Assert.True(f.Get<bool[]>("bIsoDataGood")[0]);
				float[] start = Column(f.Get<float[,]>("R1"), 0);
				// At least one radius above 1 rules out an all-zero or unit result.
				Assert.Contains(start, r => r > 1);

				Enter(f, "tbArr1TopY", "35", "tbArr1TopY_Leave");
				Idle(f, "bgWorkerIso");
				float[] moved = Column(f.Get<float[,]>("R1"), 0);
				Assert.True(f.Get<bool[]>("bIsoDataGood")[0]);
				Assert.NotEqual(start, moved);

				f.Get<ComboBox>("cbFreq1").SelectedIndex = 13;
				Idle(f, "bgWorkerIso");
				// nFreqInd1 follows the combo's index once the run has finished.
				Assert.Equal(13, f.Get<int>("nFreqInd1"));
				Assert.NotEqual(moved, Column(f.Get<float[,]>("R1"), 0));
				CloseUnchanged(f);
			}
		}

		[Fact]
		public void SplMapping_LevelsAndColoursComputed_RecomputedWhenAnArrayMovesOrTheFrequencyChanges()
		{
			using (var f = Shown())
			{
				// Checking the colour-map option starts bgWorker.
				f.Get<RadioButton>("rbColMap").Checked = true;
				Idle(f, "bgWorker");
				// The coarse pass is followed by the fine one, then the map replaces the room panel.
				Assert.Equal(2, f.Get<int>("nCalcNum"));
				Assert.True(f.Get<Control>("GLwin").Visible);
				Assert.False(f.Get<Panel>("panelRoom").Visible);
				// The map follows the band of the first selector while rbFreq1 is checked.
				Assert.Equal(f.Get<ComboBox>("cbFreq1").SelectedIndex, f.Get<int>("iFr0"));
				float[] start = MapSample(f);
				Assert.All(start, v => Assert.InRange(v, 40f, 160f));
				Assert.True(f.Get<float>("Pmin") < f.Get<float>("Pmax"));
				// Each colour plane is flattened with Cast<float>. Every channel must lie within
				// 0..1 and hold at least one positive value.
				var colours = new[] { "Rp", "Gp", "Bp" }.Select(n => f.Get<float[,]>(n).Cast<float>().ToArray()).ToArray();
				Assert.All(colours, c => Assert.Contains(c, v => v > 0));
				Assert.All(colours, c => Assert.True(c.All(v => v >= 0 && v <= 1)));

				// With the OpenGL stand-in drawing nothing, a click on the map reads out its level there.
				f.Call("GLwin_MouseDown", f.Get<Control>("GLwin"), new MouseEventArgs(MouseButtons.Left, 1, 200, 200, 0));
				// Pixel row 200 from the top is grid row nPlaneHeight − 200, because the grid's z
				// index counts upward.
				float cell = f.Get<float[,,]>("SPL")[200, f.Get<int>("nPlaneHeight") - 200, f.Get<int>("iFr0")];
				Assert.EndsWith(": " + cell.ToString("F1") + " dB", f.Get<Label>("lblPos").Text);

				Enter(f, "tbArr1TopY", "20", "tbArr1TopY_Leave");
				Idle(f, "bgWorker");
				float[] moved = MapSample(f);
				Assert.NotEqual(start, moved);

				// Checking rbFreq2 switches the map to the second selector's band and starts a new
				// run.
				f.Get<RadioButton>("rbFreq2").Checked = true;
				Idle(f, "bgWorker");
				Assert.Equal(f.Get<ComboBox>("cbFreq2").SelectedIndex, f.Get<int>("iFr0"));
				float[] other = MapSample(f);
				Assert.All(other, v => Assert.InRange(v, 40f, 160f));
				Assert.NotEqual(moved, other);
				CloseUnchanged(f);
			}
		}

		[Fact]
		public void Workers_RestartWithTheNewInputWhenItChangesWhileTheyAreBusy()
		{
			using (var f = Shown())
			{
				var cb = f.Get<ComboBox>("cbFreq1");
				// The SPL run for one band ends before the form has taken its result, the next
				// band is chosen in the same handler: the run is done again for the new band.
				cb.SelectedIndex = 13;
				// The pause lets the run start. The next assertion fails if the run has already
				// finished, since then no change would arrive while the worker is busy.
				Thread.Sleep(500);
				Assert.True(f.Get<BackgroundWorker>("bgWorkerSPL").IsBusy);
				// This change arrives while the first run is still busy.
				cb.SelectedIndex = 19;
				Idle(f, "bgWorkerSPL");
				Assert.True(f.Get<bool[]>("bSPLDataGood")[0]);
				// The column for band 19 holds valid levels, so the final result belongs to the
				// last band chosen.
				Assert.All(Column(f.Get<float[][,]>("SPLpl0")[0], 19), v => Assert.InRange(v, 60f, 140f));

				f.Get<RadioButton>("rbISO").Checked = true;
				Idle(f, "bgWorkerIso");
				cb.SelectedIndex = 13;
				Thread.Sleep(500);
				Assert.True(f.Get<BackgroundWorker>("bgWorkerIso").IsBusy);
				cb.SelectedIndex = 16;
				Idle(f, "bgWorkerIso");
				Assert.Equal(16, f.Get<int>("nFreqInd1"));
				Assert.True(f.Get<bool[]>("bIsoDataGood")[0]);

				// The map pass for one band is still running when another band is chosen: it is
				// cancelled and both passes are done for the new band.
				var worker = f.Get<BackgroundWorker>("bgWorker");
				// The counter collects progress reports from every pass, including any cancelled
				// one.
				int progress = 0;
				worker.ProgressChanged += (s, e) => progress++;
				f.Get<RadioButton>("rbColMap").Checked = true;
				// The worker is busy as soon as the option is checked, so the switch to rbFreq3
				// arrives mid-pass.
				Assert.True(worker.IsBusy);
				f.Get<RadioButton>("rbFreq3").Checked = true;
				Idle(f, "bgWorker");
				Assert.Equal(f.Get<ComboBox>("cbFreq3").SelectedIndex, f.Get<int>("iFr0"));
				Assert.Equal(2, f.Get<int>("nCalcNum"));
				Assert.All(MapSample(f), v => Assert.InRange(v, 40f, 160f));
				// More than two reports came in across the cancelled pass and the two passes that
				// completed.
				Assert.True(progress > 2);
				// The progress bar is back at 0 once the passes have ended.
				Assert.Equal(0, f.Get<ProgressBar>("pbProgress").Value);
				CloseUnchanged(f);
			}
		}

		[Fact]
		public void Planes_AddedParallelThroughTheCursorAndDeletedFromTheContextMenus()
		{
			using (var f = Shown())
			{
				// pc is read only once, so the later checks rely on the form editing this same
				// array in place. Row p holds x-start, x-end, y-start and y-end for plane p + 1.
				var pc = f.Get<float[,]>("PlaneCoords");
				var old1 = new[] { pc[1, 0], pc[1, 1], pc[1, 2], pc[1, 3] };
				// A right click off the planes opens the planes menu; Add Plane copies the nearest
				// plane through the cursor.
				Mouse(f, "panelRoom_MouseDown", MouseButtons.Right, Pix(f, 40, 2));
				// The menu opened by the handler is closed, and its item's click is raised
				// directly.
				f.Get<ContextMenuStrip>("contMenuPlanes").Close();
				f.Raise("addPlaneToolStripMenuItem_Click", null);
				Idle(f, "bgWorkerSPL");
				Assert.True(f.Get<bool[]>("bDrawPL")[2]);
				float mX = f.Get<float>("mX0"), mY = f.Get<float>("mY0");
				// The new plane in row 2 has the same dx and dy as plane 1, to three decimals, so
				// it runs parallel.
				Assert.Equal(pc[0, 1] - pc[0, 0], pc[2, 1] - pc[2, 0], 3);
				Assert.Equal(pc[0, 3] - pc[0, 2], pc[2, 3] - pc[2, 2], 3);
				// This cross product of the plane's direction with the vector from its start to
				// the cursor is zero when the cursor lies on the plane's line. For example,
				// direction (50, 6) and offset (25, 3) give 50·3 − 6·25 = 0.
				float cross = (pc[2, 1] - pc[2, 0]) * (mY - pc[2, 2]) - (pc[2, 3] - pc[2, 2]) * (mX - pc[2, 0]);
				Assert.Equal(0, cross, 1);
				var new2 = new[] { pc[2, 0], pc[2, 1], pc[2, 2], pc[2, 3] };

				// A right click on plane 1 opens its menu; Delete Plane moves the later planes down.
				Mouse(f, "panelRoom_MouseDown", MouseButtons.Right, Pix(f, (pc[0, 0] + pc[0, 1]) / 2, (pc[0, 2] + pc[0, 3]) / 2));
				f.Get<ContextMenuStrip>("contMenuFR1").Close();
				Assert.Equal(0, f.Get<int>("nSelPlane"));
				f.Raise("deletePlaneToolStripMenuItem_Click", null);
				Idle(f, "bgWorkerSPL");
				// After the delete, row 0 holds the former plane 2, row 1 holds the plane added
				// above, and row 2 is zeroed.
				Assert.Equal(old1, new[] { pc[0, 0], pc[0, 1], pc[0, 2], pc[0, 3] });
				Assert.Equal(new2, new[] { pc[1, 0], pc[1, 1], pc[1, 2], pc[1, 3] });
				Assert.Equal(new[] { 0f, 0f, 0f, 0f }, new[] { pc[2, 0], pc[2, 1], pc[2, 2], pc[2, 3] });
				Assert.Equal(new[] { false, false }, f.Get<bool[]>("bDrawPL").Skip(2));
				// The first plane's boxes now show the former second plane's front distance.
				Assert.Equal("60", f.Get<TextBox>("tbDistFrPl1").Text);
				Assert.True(f.Get<bool[]>("bSPLDataGood")[0]);
				Assert.NotEqual(-1, f.Get<int[]>("nAngS")[0]);

				// Nearer the room's origin than any plane end, the nearest drawn plane is copied.
				Mouse(f, "panelRoom_MouseDown", MouseButtons.Right, Pix(f, 2, 1));
				f.Get<ContextMenuStrip>("contMenuPlanes").Close();
				f.Raise("addPlaneToolStripMenuItem_Click", null);
				Idle(f, "bgWorkerSPL");
				// This time plane 2, now in row 1, is the one copied.
				Assert.Equal(pc[1, 1] - pc[1, 0], pc[2, 1] - pc[2, 0], 3);
				Assert.Equal(pc[1, 3] - pc[1, 2], pc[2, 3] - pc[2, 2], 3);
				CloseUnchanged(f);
			}
		}

		[Fact]
		public void Planes_EditedByDistanceAndAngleFromTheLockPoint()
		{
			using (var f = Shown())
			{
				f.Get<RadioButton>("rbDistAngle").Checked = true;
				// Plane 1 runs from (10, 4) to (60, 10); the lock point is the origin.
				Assert.Equal("10.8", f.Get<TextBox>("tbDistFrPl1").Text);
				// The front end (10, 4) gives a distance of √116 ≈ 10.8 and an angle of atan2(4,
				// 10) ≈ 21.8°. The rear end (60, 10) gives √3700 ≈ 60.8.
				Assert.Equal("21.8", f.Get<TextBox>("tbHeightFrPl1").Text);
				Assert.Equal("60.8", f.Get<TextBox>("tbDistRrPl1").Text);
				float[] start = Column(f.Get<float[][,]>("SPLpl0")[0], 16);

				// The rear end moves out to a distance of 80 at its unchanged angle.
				Enter(f, "tbDistRrPl1", "80", "tbDist_Leave");
				Idle(f, "bgWorkerSPL");
				var pc = f.Get<float[,]>("PlaneCoords");
				// atan2(10, 60) ≈ 9.46°, which the box shows as 9.5. The expected coordinates must
				// use that rounded angle.
				double a = Math.Atan2(10, 60) * 180 / Math.PI;
				// The angle box holds the angle to one decimal.
				a = Math.Round(a, 1) * Math.PI / 180;
				Assert.Equal(80 * Math.Cos(a), pc[0, 1], 3);
				Assert.Equal(80 * Math.Sin(a), pc[0, 3], 3);
				Assert.NotEqual(start, Column(f.Get<float[][,]>("SPLpl0")[0], 16));

				// An angle that is no number stops the edit of its distance with a message.
				f.Get<TextBox>("tbHeightRrPl1").Text = "x";
				// The failed edit leaves the coordinates at their previous values.
				Dismissed(() => Enter(f, "tbDistRrPl1", "70", "tbDist_Leave"));
				Assert.Equal(80 * Math.Cos(a), pc[0, 1], 3);

				f.Get<RadioButton>("rbCoords").Checked = true;
				// Back in coordinates, the end shows 80·cos 9.5° ≈ 78.9 and 80·sin 9.5° ≈ 13.2.
				Assert.Equal("78.9", f.Get<TextBox>("tbDistRrPl1").Text);
				Assert.Equal("13.2", f.Get<TextBox>("tbHeightRrPl1").Text);
				CloseUnchanged(f);
			}
		}

		[Fact]
		public void Dragging_MovesPlaneEndsAndArrays_UnlessLocked()
		{
			using (var f = Shown())
			{
				var pc = f.Get<float[,]>("PlaneCoords");
				// The drag starts at plane 1's front end, (10, 4) in room units.
				Point end = Pix(f, 10, 4);
				f.Get<CheckBox>("cbLockPlanes").Checked = true;
				// The drag moves 32 pixels right and 16 up, but the plane lock leaves the end
				// where it was.
				Drag(f, end, new Point(end.X + 32, end.Y - 16));
				Idle(f, "bgWorkerSPL");
				Assert.Equal(new[] { 10f, 4f }, new[] { pc[0, 0], pc[0, 2] });

				f.Get<CheckBox>("cbLockPlanes").Checked = false;
				float[] start = Column(f.Get<float[][,]>("SPLpl0")[0], 16);
				Drag(f, end, new Point(end.X + 32, end.Y - 16));
				Idle(f, "bgWorkerSPL");
				Point moved = Pix(f, pc[0, 0], pc[0, 2]);
				// Converting the stored end back to pixels lands on the exact target, so the
				// panel's inverse mapping matches Pix.
				Assert.Equal(new Point(end.X + 32, end.Y - 16), moved);
				Assert.Equal(pc[0, 0].ToString("F1"), f.Get<TextBox>("tbDistFrPl1").Text);
				Assert.True(f.Get<bool[]>("bSPLDataGood")[0]);
				Assert.NotEqual(start.Length, Column(f.Get<float[][,]>("SPLpl0")[0], 16).Length);

				// (5, 25) is the top of array 1, the point this drag grabs.
				Point top = Pix(f, 5, 25);
				Drag(f, top, new Point(top.X + 40, top.Y));
				Idle(f, "bgWorkerSPL");
				Assert.Equal(new Point(top.X + 40, top.Y), Pix(f, f.Get<float>("Arr1TopX"), f.Get<float>("Arr1TopY")));
				Assert.Equal(f.Get<float>("Arr1TopX").ToString("F1"), f.Get<TextBox>("tbArr1TopX").Text);

				float[] was = { f.Get<float>("Arr1TopX"), f.Get<float>("Arr1TopY") };
				top = Pix(f, was[0], was[1]);
				f.Get<CheckBox>("cbLockSp").Checked = true;
				Drag(f, top, new Point(top.X + 40, top.Y));
				Idle(f, "bgWorkerSPL");
				// With cbLockSp checked, the same drag leaves the array top unchanged.
				Assert.Equal(was, new[] { f.Get<float>("Arr1TopX"), f.Get<float>("Arr1TopY") });
				CloseUnchanged(f);
			}
		}

		[Fact]
		public void GainsAndDelays_ReachTheLevelsAlongThePlanes()
		{
			using (var f = Shown())
			{
				float[] start = Column(f.Get<float[][,]>("SPLpl0")[0], 16);
				// One step down on the master gain lowers every box, so every level, by 0.5 dB.
				f.Call("vsbArr1Master_Scroll", f.Get<VScrollBar>("vsbArr1Master"), new ScrollEventArgs(ScrollEventType.SmallIncrement, 0));
				Idle(f, "bgWorkerSPL");
				Assert.Equal("-0.5", f.Get<TextBox>("tbArr1GainBox1").Text);
				float[] master = Column(f.Get<float[][,]>("SPLpl0")[0], 16);
				// Each level drops by 0.5 dB to two decimals, so the whole curve shifts evenly.
				Assert.All(start.Zip(master, (a, b) => a - b), d => Assert.Equal(0.5, d, 2));

				Enter(f, "tbArr1GainBox1", "-10", "tbArr1Gain_Leave");
				Idle(f, "bgWorkerSPL");
				// A box gain of −10 is stored as an attenuation of 10.
				Assert.Equal(10f, f.Get<float[]>("Arr1Att")[0]);
				float[] box = Column(f.Get<float[][,]>("SPLpl0")[0], 16);
				// Levels are summed over all boxes, so cutting one box lowers some points by more
				// than 0.5 and others by less.
				Assert.Contains(master.Zip(box, (a, b) => a - b), d => d > 0.5);
				Assert.Contains(master.Zip(box, (a, b) => a - b), d => d < 0.5);

				// A delay matters once a second array sounds with the first.
				f.Call("Arr2LampM_MouseClick", f.Get<Panel>("Arr2LampM"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
				Idle(f, "bgWorkerSPL");
				float[] both = Column(f.Get<float[][,]>("SPLpl0")[0], 16);
				Enter(f, "tbArr1Del", "0.25", "tbArr1Del_Leave");
				Idle(f, "bgWorkerSPL");
				Assert.Equal(0.25f, f.Get<float>("Arr1Del"));
				Assert.NotEqual(both, Column(f.Get<float[][,]>("SPLpl0")[0], 16));
				CloseUnchanged(f);
			}
		}

		[Fact]
		public void FrequencySelectors_ChooseTheBandsComputed()
		{
			using (var f = Shown())
			{
				var good = f.Get<bool[]>("bSPLDataGood");
				// At start only the first selector's band is computed, and good is updated in
				// place afterwards.
				Assert.Equal(new[] { true, false, false, false }, good);
				// The down arrow of a selector steps to the next band up and recomputes it.
				f.Call("vsbFreq1_Scroll", f.Get<VScrollBar>("vsbFreq1"), new ScrollEventArgs(ScrollEventType.SmallDecrement, 0));
				Idle(f, "bgWorkerSPL");
				// One step moves the index by one, to 17.
				Assert.Equal(17, f.Get<ComboBox>("cbFreq1").SelectedIndex);
				Assert.Equal(17, f.Get<int>("nFreqInd1"));
				Assert.All(Column(f.Get<float[][,]>("SPLpl0")[0], 17), v => Assert.InRange(v, 60f, 140f));

				f.Get<CheckBox>("chbFreq2").Checked = true;
				Idle(f, "bgWorkerSPL");
				Assert.Equal(new[] { true, true, false, false }, good);
				int fr2 = f.Get<ComboBox>("cbFreq2").SelectedIndex;
				Assert.All(Column(f.Get<float[][,]>("SPLpl0")[0], fr2), v => Assert.InRange(v, 60f, 140f));
				// Band 22 is chosen by no enabled selector, so its column stays zero.
				Assert.All(Column(f.Get<float[][,]>("SPLpl0")[0], 22), v => Assert.Equal(0f, v));
				CloseUnchanged(f);
			}
		}

		[Fact]
		public void Zoom_ScalesTheCurvesDistanceFromThePlanes()
		{
			using (var f = Shown())
			{
				// dr holds the drawn points of plane 1, and bp holds the box points, which are
				// offset by nAngS[0].
				PointF[] dr = f.Get<PointF[][]>("PntsDr")[0], bp = f.Get<PointF[]>("BoxPoints");
				int s = f.Get<int[]>("nAngS")[0];
				Func<PointF, PointF, float> dist = (a, b) => (float)Math.Sqrt((a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y));
				// Each point's distance to its box point sets how far the curve may move from the
				// plane.
				float[] box = dr.Select((p, i) => dist(p, bp[s + i])).ToArray();
				// These are the curve-to-plane distances at zoom 2.
				float[] at2 = f.Get<PointF[][]>("PntsPl1")[0].Select((p, i) => dist(p, dr[i])).ToArray();
				Assert.Equal(2f, f.Get<float>("Zoom"));
				// A thumb position of 10 gives a zoom of 1.
				f.Call("hsbZoom_Scroll", f.Get<HScrollBar>("hsbZoom"), new ScrollEventArgs(ScrollEventType.ThumbPosition, 10));
				Assert.Equal(1f, f.Get<float>("Zoom"));
				float[] at1 = f.Get<PointF[][]>("PntsPl1")[0].Select((p, i) => dist(p, dr[i])).ToArray();
				// A curve point not held back at its box comes halfway back to the plane.
				var free = Enumerable.Range(0, at2.Length).Where(i => at2[i] < box[i] - 0.01f).ToArray();
				Assert.Contains(free, i => at2[i] > 1);
				// Halving the zoom halves each free distance, to two decimals.
				Assert.All(free, i => Assert.Equal(at2[i] / 2, at1[i], 2));
				CloseUnchanged(f);
			}
		}

		[Fact]
		public void BottomsOfBothArrays_StayWithTheirOwnArray()
		{
			using (var f = Shown())
			{
				string botX = f.Get<TextBox>("tbArr1BotX").Text, botY = f.Get<TextBox>("tbArr1BotY").Text;
				f.Call("Arr2LampM_MouseClick", f.Get<Panel>("Arr2LampM"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
				Idle(f, "bgWorkerSPL");
				Assert.True(f.Get<bool>("bArr2"));
				Assert.Equal(new[] { botX, botY }, new[] { f.Get<TextBox>("tbArr1BotX").Text, f.Get<TextBox>("tbArr1BotY").Text });
				// The second array gets its own bottom, while the first array's text is left as it
				// was.
				Assert.Equal(new[] { "51.8", "37.0" }, new[] { f.Get<TextBox>("tbArr2BotX").Text, f.Get<TextBox>("tbArr2BotY").Text });

				// Entering the bottom moves the whole array by the difference.
				float bot = f.Get<float>("Arr1BotX");
				Enter(f, "tbArr1BotX", "10", "tbArr1BotX_Leave");
				Idle(f, "bgWorkerSPL");
				// The top moves by the same difference as the bottom. For example, a bottom at 7.5
				// moved to 10 takes the top from 5 to 7.5.
				Assert.Equal(5 + 10 - bot, f.Get<float>("Arr1TopX"), 3);
				Assert.Equal(10f, f.Get<float>("Arr1BotX"), 3);
				Assert.Equal(55f, f.Get<float>("Arr2TopX"));
				CloseUnchanged(f);
			}
		}

		[Fact]
		public void MetricUnits_RaysReachTheCeilingAndTheMapReadsOutInMetres()
		{
			using (var f = Shown())
			{
				var opt = f.Get<Form>("DlgOpt");
				// The units field of the options dialog is set by reflection, and Apply then takes
				// it into the form.
				opt.GetType().GetField("nUnits").SetValue(opt, 2);
				f.Call("DlgOpt_Apply", opt, EventArgs.Empty);
				Enter(f, "tbArr1AngleM", "25", "tbArr1AngleM_Leave");
				Idle(f, "bgWorkerSPL");
				f.Get<Panel>("panelRoom").Refresh();
				// DoEvents lets the queued paint run, so pRst and pRend are filled.
				Application.DoEvents();
				// The top box aims 25 degrees up, over the right wall, so its ray stops at the ceiling.
				PointF st = f.Get<PointF[]>("pRst")[0], end = f.Get<PointF[]>("pRend")[0];
				float m2Ft = f.Get<float>("m2Ft");
				// The ray ends at the ceiling, YGrmin + RH, converted by m2Ft.
				Assert.Equal((f.Get<float>("YGrmin") + f.Get<float>("RH")) * m2Ft, end.Y, 3);
				Assert.Equal(25, Math.Atan2(end.Y - st.Y, end.X - st.X) * 180 / Math.PI, 1);

				f.Get<RadioButton>("rbColMap").Checked = true;
				f.Call("GLwin_MouseDown", f.Get<Control>("GLwin"), new MouseEventArgs(MouseButtons.Left, 1, 200, 100, 0));
				// This is the inverse of Pix: pixel (200, 100) mapped back to room units, with y
				// flipped.
				float x = 200 * f.Get<float>("RW") / f.Get<int>("nPlaneWidth") + f.Get<float>("XGrmin");
				float y = (1 - 100f / f.Get<int>("nPlaneHeight")) * f.Get<float>("RH") + f.Get<float>("YGrmin");
				Assert.StartsWith(x.ToString("F1") + ", " + y.ToString("F1") + ": ", f.Get<Label>("lblPos").Text);
				// The map run is left to finish before the units change back.
				Idle(f, "bgWorker");

				// The units field goes back to 1 and is applied before the form closes.
				opt.GetType().GetField("nUnits").SetValue(opt, 1);
				f.Call("DlgOpt_Apply", opt, EventArgs.Empty);
				CloseUnchanged(f);
			}
		}
	}
}
