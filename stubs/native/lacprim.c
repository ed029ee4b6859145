/*
 * Stands in for LACprimC.dll, the native acoustic engine the program loads at run time
 * (DllLoad, GetExportedFuncs; delegates in LACVRX.LoadAndEngineCalls.cs).
 * Each box is a set of point sources at the positions from SetCompPositions; a source gives
 * a level falling 20log10(r) from REF_DB at 1 m, plus its box's EQ gain minus its attenuation,
 * plus its throw mode's level (LT +3, MT 0, ST -3 dB, as the mode buttons are labelled), and
 * arrives after r / c plus its array's delay. The sources are summed as complex pressures.
 */
#include <math.h>
#include <string.h>

#define NPAR 80		/* integer parameters taken by SetSpData (DLLInit fills 0..79) */
#define NBOX 7		/* box slots per array */
#define NSRC 6		/* source rows per box slot in SetCompPositions */
#define NFR 27		/* third-octave bands, as Frequency[] in the program */
#define REF_DB 130.0	/* level of one box at 1 m, dB SPL */

static const double freq[NFR] = { 20, 31, 40, 50, 63, 80, 100, 125, 160, 200, 250, 315, 400, 500,
	630, 800, 1000, 1250, 1600, 2000, 2500, 3150, 4000, 5000, 6300, 8000, 10000 };

/* IPValue: [2],[3] box counts, [5],[6] arrays on, [9],[10] array delays in us, [40+b],[50+b] box attenuation in 0.1 dB,
 * [60+b],[70+b] box throw mode (0 LT, 1 MT, 2 ST) */
static int par[NPAR];
static float gain[2 * NBOX][NFR];		/* GainEQ[14,27]: rows 0..6 array 1, 7..13 array 2 */
static float pos[2 * NBOX * NSRC][2];	/* Pos rows: array * 42 + box * 6 + source; x, y in m */
static float seat[4][3];			/* (lateral, x, y) in m */
static float temp = 20;			/* deg C */

int GetVersionDLL(void)
{
	return 100;
}

int GetDataValue(void)
{
	return NPAR;
}

int SetSpData(const int *v)
{
	memcpy(par, v, sizeof par);
	return 0;
}

int SetRoomParams(float *humid, float *t)
{
	(void)humid;
	temp = *t;
	return 0;
}

int SetEQData(const float *g)
{
	memcpy(gain, g, sizeof gain);
	return 0;
}

int SetCompPositions(const float *x)
{
	memcpy(pos, x, sizeof pos);
	return 0;
}

int SetSeatPosition(const float *x)
{
	memcpy(seat[0], x, sizeof seat[0]);
	return 0;
}

int Set4SeatPosition(const float *x1, const float *x2, const float *x3, const float *x4)
{
	memcpy(seat[0], x1, sizeof seat[0]);
	memcpy(seat[1], x2, sizeof seat[1]);
	memcpy(seat[2], x3, sizeof seat[2]);
	memcpy(seat[3], x4, sizeof seat[3]);
	return 0;
}

/* nFrSub, nFrTop (sub and top crossover bands of hidden controls) are not modelled. */
int SetFreqs(int nFr, int nFrSub, int nFrTop)
{
	(void)nFrSub;
	(void)nFrTop;
	return nFr >= 0 && nFr < NFR ? 0 : -1;
}

int SetDSP(int n)
{
	(void)n;
	return 0;
}

/* Level (dB, 0 when nothing sounds) at seat s in band k; phase in degrees, first arrival in ms. */
static float level(int s, int k, float *phase, float *arrival)
{
	double c = 331.3 * sqrt(1 + temp / 273.15), re = 0, im = 0, tmin = 0;
	int a, b, n, nsrc;

	for (a = 0; a < 2; a++) {
		if (!par[5 + a])
			continue;
		for (b = 0; b < par[2 + a] && b < NBOX; b++) {
			float (*p)[2] = pos + (a * NBOX + b) * NSRC;
			double db;

			/* A single-source box sends its point in row 0 and zero rows after it. */
			for (nsrc = 1, n = 1; n < NSRC; n++)
				if (p[n][0] != 0 || p[n][1] != 0)
					nsrc++;
			db = REF_DB - 20 * log10(nsrc) + gain[a * NBOX + b][k] - par[40 + 10 * a + b] / 10.0
				+ 3.0 * (1 - par[60 + 10 * a + b]);
			for (n = 0; n < NSRC; n++) {
				double dx, dy, r, t, amp;

				if (n > 0 && p[n][0] == 0 && p[n][1] == 0)
					continue;
				dx = seat[s][1] - p[n][0];
				dy = seat[s][2] - p[n][1];
				r = sqrt(seat[s][0] * seat[s][0] + dx * dx + dy * dy);
				if (r < 0.1)
					r = 0.1;
				t = r / c + par[9 + a] * 1e-6;
				amp = pow(10, (db - 20 * log10(r)) / 20);
				re += amp * cos(-2 * M_PI * freq[k] * t);
				im += amp * sin(-2 * M_PI * freq[k] * t);
				if (tmin == 0 || t < tmin)
					tmin = t;
			}
		}
	}
	*phase = (float)(atan2(im, re) * 180 / M_PI);
	*arrival = (float)(tmin * 1000);
	return re * re + im * im > 0 ? (float)(10 * log10(re * re + im * im)) : 0;
}

/* iComp: the callers pass 1, the sum of all components. */
int GetCompFR(int iComp, float *Level, float *Phase, float *ArrivalTime)
{
	int k;

	(void)iComp;
	for (k = 0; k < NFR; k++)
		Level[k] = level(0, k, &Phase[k], ArrivalTime);
	return 0;
}

int GetCompFR1(int iComp, int nFr, int nFrSub, int nFrTop, float *Level, float *Phase, float *ArrivalTime)
{
	(void)iComp;
	(void)nFrSub;
	(void)nFrTop;
	if (nFr < 0 || nFr >= NFR)
		return -1;
	*Level = level(0, nFr, Phase, ArrivalTime);
	return 0;
}

/* Levels and arrivals at the four seats of Set4SeatPosition; the phase of the first goes to Phase[nFr]. */
int GetCompFR4(int iComp, int nFr, int nFrSub, int nFrTop, float *Level, float *Phase, float *ArrivalTime)
{
	float ph;
	int s;

	(void)iComp;
	(void)nFrSub;
	(void)nFrTop;
	if (nFr < 0 || nFr >= NFR)
		return -1;
	for (s = 0; s < 4; s++)
		Level[s] = level(s, nFr, s == 0 ? &Phase[nFr] : &ph, &ArrivalTime[s]);
	return 0;
}
