/*
 * Checks the EQ control's gain arithmetic with xUnit. Each test builds a control with a filter
 * count and a second flag that, when false, gives a zero curve. It loads filters by slot index and
 * compares the dB curve at chosen frequencies with expected values within a tolerance.
 */
using EQGraphControl;
using Xunit;

namespace LACVRX.Tests
{
	// Gains of the EQ window used as a calculator, as the program does: load the filters with
	// updateControls, then read the summed curve with GetGain.
	public class EQGraphControlTests
	{
		/// <summary>
		/// Defaults of Q 4, slope 6 and enabled let each test set only what it varies.
		/// </summary>
		static filter Flt(string type, double freq, double gain, double q = 4, double slope = 6, bool enable = true)
		{
			return new filter { type = type, freq = freq, gain = gain, q = q, slope = slope, enable = enable };
		}

		/// <summary>
		/// GetGain fills the caller's array with one gain per frequency, in the order given.
		/// </summary>
		static float[] Gains(EQGraphControl.EQGraphControl eq, params float[] freqs)
		{
			float[] g = new float[freqs.Length];
			eq.GetGain(freqs, g);
			return g;
		}

		static float[] GainsOf(filter f, params float[] freqs)
		{
			// One slot, filled at index 0; the control is disposed once the gains are read.
			using (var eq = new EQGraphControl.EQGraphControl(1, true))
			{
				eq.updateControls(0, f);
				return Gains(eq, freqs);
			}
		}

		[Fact]
		public void Peq_GivesItsGainAtCentreAndNoneFarAway()
		{
			// A peaking filter gives its full gain at its centre and stays within 0.05 dB at 20 Hz
			// and 20 kHz, each more than four octaves from 1000 Hz.
			float[] g = GainsOf(Flt("PEQ", 1000, 6, q: 4), 1000, 20, 20000);
			Assert.Equal(6.0, g[0], 0.01);
			Assert.InRange(g[1], -0.05, 0.05);
			Assert.InRange(g[2], -0.05, 0.05);

			// A wider Q lifts more at one octave off the centre.
			float narrow = GainsOf(Flt("PEQ", 1000, 6, q: 4), 2000)[0];
			// At 2000 Hz, Q 0.7 must lift more than 1 dB above Q 4.
			float wide = GainsOf(Flt("PEQ", 1000, 6, q: 0.7), 2000)[0];
			Assert.True(wide > narrow + 1, wide + " vs " + narrow);
		}

		[Theory]
		[InlineData("LPSh2", 6.0, 20f, 20000f)]
		[InlineData("LPSh2", -9.0, 20f, 20000f)]
		[InlineData("HPSh2", -6.0, 20000f, 20f)]
		public void Shelf_ReachesItsGainInTheShelfAndHalfAtCorner(string type, double gain, float inShelf, float outside)
		{
			// Checked at three points: full gain deep in the shelf, half the gain in dB at the
			// 1000 Hz corner (6 gives 3, -9 gives -4.5), and near 0 on the far side; for HPSh2 the
			// shelf lies above the corner.
			float[] g = GainsOf(Flt(type, 1000, gain, slope: 12), inShelf, 1000, outside);
			Assert.Equal(gain, g[0], 0.1);
			Assert.Equal(gain / 2, g[1], 0.01);
			Assert.InRange(g[2], -0.1, 0.1);
		}

		[Fact]
		public void Shelf_SteeperSlopeGetsCloserToItsGainOneOctaveIn()
		{
			// Both are 12 dB high shelves read one octave into the shelf. Slope 12 must beat slope
			// 4 by more than 0.5 dB, and the gentle one must lie between half (6) and full (12)
			// gain.
			float gentle = GainsOf(Flt("HPSh2", 1000, 12, slope: 4), 2000)[0];
			float steep = GainsOf(Flt("HPSh2", 1000, 12, slope: 12), 2000)[0];
			Assert.True(steep > gentle + 0.5, steep + " vs " + gentle);
			Assert.InRange(gentle, 6, 12);
		}

		[Fact]
		public void GetGain_SumsTheFiltersInDb()
		{
			using (var eq = new EQGraphControl.EQGraphControl(3, true))
			{
				// Gains add in dB, so 3 + 4 gives 7 at 1000 Hz. At 250 Hz, two octaves away, the Q
				// 4 pair adds too little to move the -5 cut outside 0.05 dB.
				eq.updateControls(0, Flt("PEQ", 1000, 3));
				eq.updateControls(1, Flt("PEQ", 1000, 4));
				eq.updateControls(2, Flt("PEQ", 250, -5));
				float[] g = Gains(eq, 1000, 250);
				Assert.Equal(7.0, g[0], 0.05);
				Assert.Equal(-5.0, g[1], 0.05);
			}
		}

		[Fact]
		public void DisabledFilterOrEnableAllOff_GivesZero()
		{
			using (var eq = new EQGraphControl.EQGraphControl(2, true))
			{
				// A disabled filter adds nothing even at its own centre, while the enabled one
				// still gives 6 dB at 100 Hz.
				eq.updateControls(0, Flt("PEQ", 1000, 6, enable: false));
				eq.updateControls(1, Flt("PEQ", 100, 6));
				Assert.Equal(0.0, Gains(eq, 1000)[0], 0.05);
				Assert.Equal(6.0, Gains(eq, 100)[0], 0.01);

				// Turning all off zeroes every frequency; turning it back on restores the enabled
				// filter.
				eq.SetEnableAll(false);
				Assert.Equal(new float[] { 0, 0 }, Gains(eq, 1000, 100));
				eq.SetEnableAll(true);
				Assert.Equal(6.0, Gains(eq, 100)[0], 0.01);
			}
			// Built with the flag false, the curve is exactly zero, so this check has no
			// tolerance.
			using (var eq = new EQGraphControl.EQGraphControl(1, false))
			{
				eq.updateControls(0, Flt("PEQ", 1000, 6));
				Assert.Equal(0f, Gains(eq, 1000)[0]);
			}
		}
	}
}
