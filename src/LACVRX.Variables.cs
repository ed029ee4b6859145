/*
 * Holds the state of a form that models two loudspeaker arrays and the listening planes they
 * cover. Each array has a main list of up to seven boxes plus a smaller group list and a sub list,
 * and the form also keeps the filters, colours and print settings used to compute and draw levels.
 * The constructor fills these fields in a fixed order: designer controls, box lists and throw
 * modes, colours, plane coordinates, culture separators, the native OpenGL library, filter tables,
 * geometry, and then a first Recalculate. It then attaches the EQ graph, print and options dialogs
 * and applies saved settings. bRecalc stays false through the early setup and becomes true only
 * just before BoxesInit.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing.Printing;
using Microsoft.VisualBasic.PowerPacks;
using System.Linq;
using EQGraphControl;

namespace ZALROTO
{
	public partial class LACVRX : Form
	{
		
		#region Variables

		/// <summary>
		/// Box counts for each array's main list. The default of 4 matches the four Arr1Boxes and
		/// Arr2Boxes slots the constructor fills, and the constructor shows these counts in both
		/// tbArr*BoxNumM and tbArr*BoxNumC.
		/// </summary>
		int nArr1BoxNum = 4;
		int nArr2BoxNum = 4;
		/// <summary>
		/// Group counterparts of the counts above: two group boxes and one sub per array, matching
		/// the two Arr*BoxesGr slots and one Arr*SubGr slot the constructor sets.
		/// </summary>
		int nArr1BoxNumGr = 2;
		int nArr2BoxNumGr = 2;
		int nArr1SubNumGr = 1;
		int nArr2SubNumGr = 1;
		bool bArr1 = true; // true - first array
		bool bArr1Flown = true;
		bool bArr2Flown = true;
		bool bArr1Pole = true; // true - pole mount, false Array to ground
		bool bArr2Pole = true;
		bool bArr1PoleFront = true; // pole location front, rear
		bool bArr2PoleFront = true;
		bool bArr1Draw = true; // true draw main array , false - subgroup

		/// <summary>
		/// Parallel per-box arrays indexed by box position, sized for at most seven boxes. At start
		/// only the first nArr1BoxNum or nArr2BoxNum slots hold a set box type.
		/// </summary>
		BoxTypes[] Arr1Boxes = new BoxTypes[7];
		BoxTypes[] Arr2Boxes = new BoxTypes[7];
		float[] Arr1Att = new float[7];
		float[] Arr2Att = new float[7];
		/// <summary>
		/// The constructor sets throw modes 0, 1, 1, 2 for the first four boxes and 0 for the rest.
		/// These values match the rbArr*LT1, MT2, MT3 and ST4 radio buttons it checks.
		/// </summary>
		int[] Arr1ThrowMode = new int[7];
		int[] Arr2ThrowMode = new int[7];
		/// <summary>
		/// Group versions of the per-box arrays hold four boxes, and the sub versions hold two.
		/// </summary>
		BoxTypes[] Arr1BoxesGr = new BoxTypes[4];
		BoxTypes[] Arr2BoxesGr = new BoxTypes[4];
		BoxTypes[] Arr1SubGr = new BoxTypes[2];
		BoxTypes[] Arr2SubGr = new BoxTypes[2];
		float[] Arr1AttGr = new float[4];
		float[] Arr2AttGr = new float[4];
		float[] Arr1AttSubGr = new float[2];
		float[] Arr2AttSubGr = new float[2];
		int[] Arr1ThrowModeGr = new int[4];
		int[] Arr2ThrowModeGr = new int[4];
		int nFRsize = 8; // 8 results
		int nMessFR = 12; // Error FR no 12
		/// <summary>
		/// Message texts start empty.
		/// </summary>
		string ErrMessage = "";
		string ErrCGMessage1 = "";
		string ErrCGMessage2 = "";
		string ErrLoadMessage1 = "";
		string ErrLoadMessage2 = "";
		int nErrMessFntSize = 10;
		float[] Xs = new float[3];
		
		
		/// <summary>
		/// Six-entry tables sharing one index; the constructor clears every bFR entry and gives
		/// each index a colour in clrFR.
		/// </summary>
		float[] mXw = new float[6];
		float[] mYw = new float[6];
		int[] nNumPlane = new int[6];
		bool[] bFR = new bool[6];
		/// <summary>
		/// The second dimension, 27, matches the 27 band frequencies in Frequency.
		/// </summary>
		float[,] LevFR = new float[6, 27];
		Color[] clrFR = new Color[6];
		int nXst = 20; // Start point X
		int nYst = 10; // Start point Y near Top
		int nUnits = 1;
		/// <summary>
		/// Rows are planes. Columns follow the constructor's order: x front, x rear, z front, z
		/// rear. Only planes 0 and 1 get values at start; planes 2 and 3 stay zero.
		/// </summary>
		float[,] PlaneCoords = new float[4, 4];
        float[,] PlaneCoords0 = new float[4, 4];
        float[,] PlaneCoordsGMS = new float[4, 4];
		float[] CntrPlX = new float[4];
		float[] CntrPlY = new float[4];
		/// <summary>
		/// Metres-to-feet and pounds-to-kilograms factors. For example, the constructor computes
		/// R928 as 0.8757 m × 3.281 ≈ 2.873 ft, so that it is in the same unit as R932.
		/// </summary>
		float m2Ft = 3.281f;
		float lb2kg = 2.2046f;
		bool bRecalc = true;
		/// <summary>
		/// Four-entry flag arrays, one entry per plane slot in PlaneCoords.
		/// </summary>
		bool[] bIsoDataGood = new bool[4];
		bool[] bSPLDataGood = new bool[4];
		bool[] bCalcIsoGL = new bool[3];
		bool[] bDrawPL = new bool[4];

		string Form01 = "F01";
		string Form02 = "F02";
		string Form03 = "F03";
		
		int nFlt = 8;
		
		float SnapSize = 0.5f;
		
		/// <summary>
		/// This default is replaced in the constructor by the first character of the current
		/// culture's group separator.
		/// </summary>
		char NGS = ',';
		char chBad = '~';
		string strBuf = "";
		
		float[] BoxWeight1 = new float[7];
		float[] BoxWeight2 = new float[7];
		
		float[] XgravityX1 = new float[7];
		float[] XgravityY1 = new float[7];
		float[] XgravityX2 = new float[7];
		float[] XgravityY2 = new float[7];
		
		
		string stProject = "";
		
		bool bFrame1 = true;
		bool bDualPoints1 = true;
		bool bFrame2 = true;
		bool bDualPoints2 = true;
		int Arr1FrRPHoleChoice = 1;
		int Arr1RrRPHoleChoice = 6;
		int Arr2FrRPHoleChoice = 1;
		int Arr2RrRPHoleChoice = 6;
		bool bShowErr = true;
		
		/// <summary>
		/// Enable flags: seven for main boxes and four for group boxes. The constructor sets main
		/// entries for i &lt; nMaxBoxNum, so nMaxBoxNum must not exceed 7.
		/// </summary>
		public bool[] bEnableAllBtn1 = new bool[7];
		public bool[] bEnableAllBtn1_0 = new bool[7];
		public bool[] bEnableAllBtnGr1 = new bool[4];
		public bool[] bEnableAllBtnGr1_0 = new bool[4];
		public bool[] bEnableAllBtn2 = new bool[7];
		public bool[] bEnableAllBtn2_0 = new bool[7];
		public bool[] bEnableAllBtnGr2 = new bool[4];
		public bool[] bEnableAllBtnGr2_0 = new bool[4];
		int iFr0 = 10;
		int iFrSub = 5;
		int iFrSub0 = 5;
		/// <summary>
		/// These defaults are overwritten in the constructor from the saved application settings.
		/// </summary>
		float Temp = 20; // °C
		float Humid = 50f; // %
		
		/// <summary>
		/// F48 and Dat48 are parallel 55-entry arrays; MaxSPL has one entry per band in Frequency.
		/// </summary>
		float[] F48 = new float[55];
		float[] Dat48 = new float[55];
		float[] MaxSPL = new float[27];

		
		#endregion
		

		#region B01 Constructor of Form1
		
		/// <summary>
		/// Builds the whole initial state in dependency order. Plane text boxes need PlaneCoords,
		/// filters need the box counts, and Recalculate needs geometry, filters and separators. If
		/// Data or SpeakerData throws, or DllLoad fails, the constructor returns early and skips
		/// everything after that point.
		/// </summary>
		public LACVRX()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			bRecalc = false;
			bArr1 = true;
			bArr2 = true;
			// Called after bArr2 is set, so the reset sees the second array as active.
			Arr2Reset();
			bArr1Flown = true;
			panRoomR = 206;
			panRoomG = 255;
			panRoomB = 206;
			panRoomGridR = 192;
			panRoomGridG = 192;
			panRoomGridB = 192;
			ListPlaneR = 0;
			ListPlaneG = 0;
			ListPlaneB = 127;
			panelRoom.BackColor = Color.FromArgb(panRoomR, panRoomG, panRoomB);
			DegRad = 0.017453292519943295; // Pi / 180
			InitControls();
			// Boxes coords initiation
			VRX932 = new PointF[10];
			VRX932LAP = new PointF[10];
			VRX928 = new PointF[10];
			VRX918 = new PointF[4];
			VRX915 = new PointF[4];
			 
			BoxCoordsInit();
			
			// BoxesCoords array initiation
			BoxesCoords1 = new PointF[7, 10];
			BoxesCoords2 = new PointF[7, 10];
			
			// Create data object
		    try 
            {
		        data = new Data();
                SpData = new SpeakerData();
		    }
		    catch (Exception e)
            {
		        MessageBox.Show("Error init data. Reason: " + e.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
		        return;
		    }
		    
		    // Set Throws for 932
		    rbArr1LT1.Checked  = true;
            rbArr1MT2.Checked  = true;
            rbArr1MT3.Checked  = true;
            rbArr1ST4.Checked  = true; 
            rbArr2LT1.Checked  = true;
            rbArr2MT2.Checked  = true;
            rbArr2MT3.Checked  = true;
            rbArr2ST4.Checked  = true; 
		    
		    Arr1ThrowMode[0]   = 0;
            Arr1ThrowMode[1]   = 1;
            Arr1ThrowMode[2]   = 1;
            Arr1ThrowMode[3]   = 2; 
            Arr1ThrowMode[4]   = 0;
            Arr1ThrowMode[5]   = 0;
            Arr1ThrowMode[6]   = 0; 
            Arr2ThrowMode[0]   = 0;
            Arr2ThrowMode[1]   = 1;
            Arr2ThrowMode[2]   = 1;
            Arr2ThrowMode[3]   = 2;
            Arr2ThrowMode[4]   = 0;
            Arr2ThrowMode[5]   = 0;
            Arr2ThrowMode[6]   = 0;
            
            Arr1ThrowModeGr[0] = 0;
            Arr1ThrowModeGr[1] = 1;
            Arr1ThrowModeGr[2] = 1;
            Arr1ThrowModeGr[3] = 2;
            Arr2ThrowModeGr[0] = 0;
            Arr2ThrowModeGr[1] = 1;
            Arr2ThrowModeGr[2] = 1;
            Arr2ThrowModeGr[3] = 2;
		    
	        // The four frequency selectors pair with the four line colours in nLineR, nLineG and
	        // nLineB, which are shown in panelFrq1 to panelFrq4.
	        cbFreq1.SelectedIndex = 16;
		    cbFreq2.SelectedIndex = 19;
		    cbFreq3.SelectedIndex = 22;
		    cbFreq4.SelectedIndex = 25;
		    // -- Main Array with sub array group
		    rbArr1PoleM.Checked = true;
		    cbArr1Box1M.SelectedIndex = 1;
		    cbArr1Box2M.SelectedIndex = 0;
		    cbArr1Box3M.SelectedIndex = 0;
		    cbArr1Box4M.SelectedIndex = 0;
		    cbArr1Box1C.SelectedIndex = 1;
		    cbArr1Box2C.SelectedIndex = 0;
		    cbArr1Box3C.SelectedIndex = 0;
		    cbArr1Box4C.SelectedIndex = 0;
		    
		    // -- Main array in CR
		    cbArr2Box1M.SelectedIndex = 1;
		    cbArr2Box2M.SelectedIndex = 0;
		    cbArr2Box3M.SelectedIndex = 0;
		    cbArr2Box4M.SelectedIndex = 0;
		    cbArr2Box1C.SelectedIndex = 1;
		    cbArr2Box2C.SelectedIndex = 0;
		    cbArr2Box3C.SelectedIndex = 0;
		    cbArr2Box4C.SelectedIndex = 0;
                
		    // Only four slots are filled, matching the default box count of 4. All of them get the
		    // same box type.
		    Arr1Boxes[0] = BoxTypes.VRX932LA_1;
			Arr1Boxes[1] = BoxTypes.VRX932LA_1;
			Arr1Boxes[2] = BoxTypes.VRX932LA_1;
			Arr1Boxes[3] = BoxTypes.VRX932LA_1;
			Arr2Boxes[0] = BoxTypes.VRX932LA_1;
			Arr2Boxes[1] = BoxTypes.VRX932LA_1;
			Arr2Boxes[2] = BoxTypes.VRX932LA_1;
			Arr2Boxes[3] = BoxTypes.VRX932LA_1;
			
			Arr1BoxesGr[0] = BoxTypes.VRX932LA_1;
			Arr1BoxesGr[1] = BoxTypes.VRX932LA_1;
			Arr2BoxesGr[0] = BoxTypes.VRX932LA_1;
			Arr2BoxesGr[1] = BoxTypes.VRX932LA_1;
			// The one sub slot of each array.
			Arr1SubGr[0]   = BoxTypes.VRX918S;
			Arr2SubGr[0]   = BoxTypes.VRX918S;
			
			// The C tab text boxes copy the M tab values, so both views start equal.
			tbArr1BoxNumM.Text = nArr1BoxNum.ToString();
			tbArr2BoxNumM.Text = nArr2BoxNum.ToString();
			tbArr1BoxNumC.Text = tbArr1BoxNumM.Text;
			tbArr2BoxNumC.Text = tbArr2BoxNumM.Text;
			
			
		    
	         // Initial colors of rays
	        clrFR[0] = Color.Red;    // 100
	        clrFR[1] = Color.Blue;   // 80
	        clrFR[2] = Color.Green;  // 60
	        clrFR[3] = Color.Magenta;   // 40
	        clrFR[4] = Color.Cyan;   // 20
	        clrFR[5] = Color.Gray; // 0
	        
	        nLineR[0] = 255;
	        nLineG[0] = 0;
	        nLineB[0] = 0;
	        
	        nLineR[1] = 0;
	        nLineG[1] = 0;
	        nLineB[1] = 0;
	        
	        nLineR[2] = 0;
	        nLineG[2] = 128;
	        nLineB[2] = 0;
	        
	        nLineR[3] = 0;
	        nLineG[3] = 0;
	        nLineB[3] = 255;
	        
	        // The four panels show the line colours: red, black, dark green and blue.
	        panelFrq1.BackColor = Color.FromArgb(nLineR[0], nLineG[0], nLineB[0]);
	        panelFrq2.BackColor = Color.FromArgb(nLineR[1], nLineG[1], nLineB[1]);
	        panelFrq3.BackColor = Color.FromArgb(nLineR[2], nLineG[2], nLineB[2]);
	        panelFrq4.BackColor = Color.FromArgb(nLineR[3], nLineG[3], nLineB[3]);

// Init planes coords ==========================================================================
		    // coords of planes in calc coords
		    PlaneCoords[0, 0] = 10;  // x Front 
		    PlaneCoords[0, 1] = 60;  // x Rear
		    PlaneCoords[0, 2] = 4;   // z Front
		    PlaneCoords[0, 3] = 10; // z Rear
		    // сoords of controls in pixels
		    CntrPlX[0] = (PlaneCoords[0, 0] - PlaneCoords[0, 1]) / 2f + PlaneCoords[0, 1];
		    CntrPlY[0] = (PlaneCoords[0, 2] - PlaneCoords[0, 3]) / 2f + PlaneCoords[0, 3];
		    
		    
		    PlaneCoords[1, 0] = 60;  // x Front 
		    PlaneCoords[1, 1] = 110;  // x Rear
		    PlaneCoords[1, 2] = 10;   // z Front
		    PlaneCoords[1, 3] = 30; // z Rear
		    // сoords of controls in pixels
		    CntrPlX[1] = (PlaneCoords[1, 0] - PlaneCoords[1, 1]) / 2f + PlaneCoords[1, 1];
		    CntrPlY[1] = (PlaneCoords[1, 2] - PlaneCoords[1, 3]) / 2f + PlaneCoords[1, 3];
		    
		    // Top positions and angles are kept twice, as floats and as text in the matching text
		    // boxes. The angle text is copied to both tabs.
		    Arr1TopX = 5f;
			Arr1TopY = 25f;
			tbArr1TopX.Text = "5";
			tbArr1TopY.Text = "25";
			SA1 = -14;
			tbArr1AngleM.Text = "-14";
			tbArr1AngleC.Text = tbArr1AngleM.Text;
			Arr2TopX = 55;
			Arr2TopY = 40;
			tbArr2TopX.Text = "55";
			tbArr2TopY.Text = "40";
			SA2 = -25f;
			tbArr2AngleM.Text = "-25";
			tbArr2AngleC.Text = tbArr2AngleM.Text;
			
			// sub groups angles
			SA1Gr = -15;
			SA2Gr = -15;

			// Filling tbPlArr (vertical) for first array  --------------------------------------
			tbPlArr = new TextBox[4, 4];
		    tbPlArr[0, 0] = tbDistFrPl1;
		    tbPlArr[0, 1] = tbDistRrPl1;
		    tbPlArr[0, 2] = tbHeightFrPl1;
		    tbPlArr[0, 3] = tbHeightRrPl1;
		    tbPlArr[1, 0] = tbDistFrPl2;
		    tbPlArr[1, 1] = tbDistRrPl2;
		    tbPlArr[1, 2] = tbHeightFrPl2;
		    tbPlArr[1, 3] = tbHeightRrPl2;
		    tbPlArr[2, 0] = tbDistFrPl3;
		    tbPlArr[2, 1] = tbDistRrPl3;
		    tbPlArr[2, 2] = tbHeightFrPl3;
		    tbPlArr[2, 3] = tbHeightRrPl3;
		    tbPlArr[3, 0] = tbDistFrPl4;
		    tbPlArr[3, 1] = tbDistRrPl4;
		    tbPlArr[3, 2] = tbHeightFrPl4;
		    tbPlArr[3, 3] = tbHeightRrPl4;
		    
		    for(int i = 0; i < 4; i++)
		    {
		    	for(int j = 0; j < 4; j++)
		    	{
		    		// Zero is written directly as "0", and other values go through SetTextBox.
		    		// Planes 2 and 3 are all zero at this point, so they show "0".
		    		if(PlaneCoords[i, j] == 0)
		    		{
		    			tbPlArr[i, j].Text = "0";
		    		}
		    		else
		    		{
		    			SetTextBox(tbPlArr[i, j], PlaneCoords[i, j]);
		    		}
		    		
		    		// save control array indexes in tag properties
		    		nInd2 = new int[2];
		    		nInd2[0] = i;
		    		nInd2[1] = j;
		    		tbPlArr[i, j].Tag = nInd2;
		    	}
		    }
		    
// Decimal point  ------------------------------
			CultureInfo ci = Thread.CurrentThread.CurrentCulture;
			string Ssep = ci.NumberFormat.NumberGroupSeparator;
			NGS = Ssep[0];
			string Sdec = ci.NumberFormat.NumberDecimalSeparator;
			DS = Sdec[0];
			if(DS == ',') Sep = ';';    // List separator
			
		    // If the library fails to load, the handle is cleared and the form closes before any
		    // filter or drawing state is made.
		    if(!DllLoad())    // Load OpenGL dll
            {
                hDll = IntPtr.Zero;
                Close();
                return;
            }

            // Initial width and height !!!!!!
            nPlaneWidth = panelRoom.Width;
            nPlaneHeight = panelRoom.Height;
            
            // Filters initiation
            FltsCalc1 = new filter[nArrayBoxNum, 8];
            FltsCalc1_0 = new filter[nArrayBoxNum, 8];
            FltsCalc2 = new filter[nMaxBoxNum, 8];
            FltsCalc2_0 = new filter[nMaxBoxNum, 8];
            Flts1 = new filter[nArrayBoxNum, 8];      // Arr1 filters
        	Flts1_0 = new filter[nArrayBoxNum, 8];
        	FltsGr1 = new filter[4, 8];    // Arr1 sub filters
        	FltsGr1_0 = new filter[4, 8];
        	
        	Flts2 = new filter[nMaxBoxNum, 8];
        	Flts2_0 = new filter[4, 8];      // Arr2 filters
        	FltsGr2 = new filter[4, 8];    // Sub filters
        	FltsGr2_0 = new filter[4, 8];
        	
        	// One row of 27 band gains per filter slot, 14 slots in all.
        	GainEQ = new float[14, 27];
        	
        	// Initial position of frame for DRADETIA Logo
        	iFrSub = 9;
        	iFrTop = 0;
        	// rosettes
        	iFrSub0 = 10;
        	iFrTop0 = 10;
        	
        	// color for levels in dB
        	nLev[0] = 100;
        	nR[0] = 255;
        	nG[0] = 0;
        	nB[0] = 0;
        	
        	nLev[1] = 72;
        	nR[1] = 255;
        	nG[1] = 252;
        	nB[1] = 0;
        	
        	nLev[2] = 55;
        	nR[2] = 0;
        	nG[2] = 180;
        	nB[2] = 57;
        	
        	nLev[3] = 40;
        	nR[3] = 0;
        	nG[3] = 234;
        	nB[3] = 255;
        	
        	nLev[4] = 8;
        	nR[4] = 0;
        	nG[4] = 3;
        	nB[4] = 144;
        	
        	nLev[5] = 0;
        	nR[5] = 0;
        	nG[5] = 0;
        	nB[5] = 0;
        	
        	nLev[6] = -1;
        	nR[6] = 0;
        	nG[6] = 0;
        	nB[6] = 0;
        	
        	// Draw handler of GL window
        	GLwin.Draw += new PaintEventHandler(this.GLwin_Draw);
		    // Array of min levels
		    for(int i = 0; i < 6; i++)
		    {
		    	bFR[i] = false;
		    }
		    clrFR[0] = Color.Red;    // 100
	        clrFR[1] = Color.Blue;   // 80
	        clrFR[2] = Color.Green;  // 60
	        clrFR[3] = Color.Magenta;   // 40
	        clrFR[4] = Color.Cyan;   // 20
	        clrFR[5] = Color.Gray; // 0
	        
	        R928 = 0.8757f * m2Ft; // 0.8757 m
		    R932 = 4.325f;  // 4.325 ft
	        // FiltersInit runs before ArrFlownSet for both arrays. bRecalc is turned on only after
	        // that, just before BoxesInit and ArrBottomCalc.
	        FiltersInit();
	        ArrFlownSet(1);
	        ArrFlownSet(2);
	        bRecalc = true;
	        BoxesInit();
	        
	        ArrBottomCalc(); // Find bottom ends coords
	        
			chbRel.Enabled = false;
			rbSPL1.Checked = true;
			
			// save of x and y
			Xsc0 = Xsc;
			Ysc0 = Ysc;
			
			// Frame  combo box
			cbFrame.SelectedIndex = 0;
			// Rig point numbers are turned into list indices. Front point 1 gives index 0, and
			// rear point 6 gives index 4 because the rear list starts at point 2.
			cbFrontPoint.SelectedIndex = FrontRigPoint1 - 1;
			cbRearPoint.SelectedIndex = RearRigPoint1 - 2;
			rbSinglePointNo.Checked = true;
			// Runs the first full computation, then clears bFileChange so this start-up work does
			// not count as an edit.
			Recalculate();
			bFileChange = false;
			grMess = tbMess.CreateGraphics();
			// The graph is built with FilterCount bands (6). Only this instance gets event
			// handlers; eqgraphCalc below has none.
			eqgraph = new EQGraphControl.EQGraphControl(FilterCount, true);
			eqgraph.Owner = this;
			eqgraph.ShowInTaskbar = false;
			eqgraph.MinimizeBox = false;
			eqgraph.CurveChanged += new EQGraphControl.EQGraphControl.CurveUpdateEventHandler(eqgraph_CurveChanged);
			eqgraph.UpdateGraph += new EventHandler(eqgraph_UpdateGraph);
			eqgraph.LMouseDown += new EventHandler(eqgraph_MouseDown);
			eqgraph.CloseOK += new EventHandler(eqgraph_CloseOK);
			eqgraph.CloseCancel += new EventHandler(eqgraph_CloseCancel);
			
			eqgraphCalc = new EQGraphControl.EQGraphControl(FilterCount, true);
			for(int i = 0; i < nMaxBoxNum; i++)
			{
				bEnableAllBtn1[i] = true;
				bEnableAllBtn2[i] = true;
			}
			
			for(int i = 0; i < 4; i++)
			{
				bEnableAllBtnGr1[i] = true;
				bEnableAllBtnGr2[i] = true;
			}

			// The assembly version is shown on both tabs.
			Version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
			lblVerM.Text = "Version " + Version;
			lblVerC.Text = lblVerM.Text;
			
			// Saved settings override the field defaults: group messages, units, ray display,
			// temperature and humidity.
			bUseGroupMsgs = Properties.Settings.Default.bUseGroupMsgs;
			nUnits = Properties.Settings.Default.nUnits;
			
			bRaysSh = Properties.Settings.Default.bRaysSh;

			Temp = Properties.Settings.Default.Temp;
			Humid = Properties.Settings.Default.Humid;
			// Cleared again because loading the settings must not mark the project as changed.
			bFileChange = false;
			
			// DlgPrint 
			DlgPrn = new DlgPrint();
			DlgPrn.Owner = this;
			DlgPrn.Preview += new EventHandler(DlgPrn_Preview);

			// Modify the preview dialog.
			// Mono's preview dialog has a ToolBar instead, whose own print button prints at once.
			ToolStrip toolStrip1 = prevDlg.Controls.OfType<ToolStrip>().FirstOrDefault();
			if (toolStrip1 != null) {
			ToolStripItem[] SaveItems = new ToolStripItem[toolStrip1.Items.Count - 1];
			for (int j = 0; j < SaveItems.Length; j++)
			  SaveItems[j] = toolStrip1.Items[j + 1];

			((ToolStripButton)toolStrip1.Items[0]).Visible = false;

			// Copy the print button into a custom control.
			ToolStripButton printButton = new ToolStripButton();
			printButton.ToolTipText = ((ToolStripButton)toolStrip1.Items[0]).ToolTipText;
			printButton.ImageIndex = 0;

			// Insert the print button back into the original
			// tool strip control in the dialog. The print button
			// must be the first item in the tool strip.
			toolStrip1.Items.Clear();
			toolStrip1.Items.Add(printButton);
			toolStrip1.Items.Add(SaveItems[0]);
			toolStrip1.Items.Add(SaveItems[1]);
			// SaveItems is offset by one, so SaveItems[8] is the tenth original item.
			toolStrip1.Items.Add(SaveItems[8]);

			// Assign event handler to the print button.
			printButton.Click += new EventHandler(printButton_Click);
			}
			
			// Event handler
			prnDoc.PrintPage += new PrintPageEventHandler(prnDoc_PrintPage);
			// Options page setup
			prnDoc.DefaultPageSettings.Landscape = true;
			
			// Options
			DlgOpt = new DlgOptions();
			DlgOpt.Owner = this;
			DlgOpt.Apply += new EventHandler(DlgOpt_Apply);
			// set predefined values of units to metric and values in the form
			if(nUnits == 2) 
			{
				nUnits = 1;
				DlgOpt.nUnits = 2;
				DlgOpt_Apply(this, new EventArgs());
			}
			
			// Set Window caption
			this.Text = "DRADETIA VRX Line Array Calculator - " + "Untitled";
		}
		
		#endregion
		
		#region B02 Variables and Types of Form1
		/// <summary>
		/// Defaults used until the constructor reads the current culture.
		/// </summary>
		char DS = '.'; // decimal divider for numbers
		char Sep = ','; // List separator
		/// <summary>
		/// One colour channel per line. The constructor writes indices 0 to 3, so nLineNum must be
		/// at least 4.
		/// </summary>
		int[] nLineR = new int[nLineNum];
		int[] nLineG = new int[nLineNum];
		int[] nLineB = new int[nLineNum];
		
		float ResizeVal = 1;
		float dpiX = 96, dpiY = 96;
		/// <summary>
		/// Six-entry coordinate arrays, matching nHoles and the frame hole arrays below.
		/// </summary>
		float[] THX1 = new float[6], THY1 = new float[6];
		float[] BHX1 = new float[6], BHY1 = new float[6];
		float[] THX2 = new float[6], THY2 = new float[6];
		float[] BHX2 = new float[6], BHY2 = new float[6];
		
		bool[] bArr1GroupNum = new bool[7];
		bool[] bArr2GroupNum = new bool[7];
		bool[] bArr1GroupNumGr = new bool[4];
		bool[] bArr2GroupNumGr = new bool[4];

		int N1stArr1 = -1;
		int N1stArr2 = -1;

		/// <summary>
		/// Upper and lower pressure levels, 100 and 60.
		/// </summary>
		float PmaxFR = 100; // Max pressure level
		float PminFR = 60; // Min pressure level
		
		/// <summary>
		/// The 27 band centres; every 27-wide array in this form is indexed in this order.
		/// </summary>
		float[] Frequency = new float[27]{20, 31, 40, 50, 63, 80, 100, 125, 160, 200, 250, 315, 400, 500, 630, 800, 1000, 1250, 1600, 2000, 2500,
			3150, 4000, 5000, 6300, 8000, 10000};
		
		/// <summary>
		/// Parallel lists: each number in nMF has its text label at the same index in strMF, e.g.
		/// 1000 → "1k".
		/// </summary>
		int[] nMF = new int[] {20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000};
		string[] strMF = new string[] {"20", "50", "100", "200", "500", "1k", "2k", "5k", "10k", "20k"};
		bool bUseParamEQ = true;
		
		PointF[] Box = new PointF[10];
		PointF[] BoxSub = new PointF[4];
		/// <summary>
		/// One more slot than MaxRaysNumber, for start and end points of rays.
		/// </summary>
		PointF[] pRst = new PointF[MaxRaysNumber+1];
		PointF[] pRend = new PointF[MaxRaysNumber+1];
		// Calc
		float DelStep = 0.021f;
		IntPtr hDll = IntPtr.Zero;
		/// <summary>
		/// One row per grid point, PlaneXPointNum × PlaneYPointNum rows, with two values per row.
		/// </summary>
		float[,] Pos = new float[PlaneXPointNum * PlaneYPointNum, 2]; 
		int nPixStepX = 1; // Pixel step for drawing in the x direction
		int nPixStepY = 1; // Pixel step for drawing in the y direction
		/// <summary>
		/// Box indices start at −1.
		/// </summary>
		int nXb1 = -1; // X box 1
		int nXb2 = -1; // X box 2
		int nZb1 = -1; // Z box 1
		int nZb2 = -1; // Z box 2
		float[] Pha = new float[EQPointNumber];
		float StepA = 0.1f;
		float[] Lev = new float[EQPointNumber];
		float[] Lev4 = new float[nLineNum];
		float[] ArrTime = new float[4];
		float Pmin = 1000.0f;
		int[] nLev = new int[7];
		int[] nR = new int[7];
		int[] nG = new int[7];
		int[] nB = new int[7];
		int nStep = 1;
		BGWargs Prm = new BGWargs();
		float ScaleD = 1f; // Use it to zoom
		bool bInitGL = true;
		float Aspect = 1; // Screen aspectratio
		/// <summary>
		/// Symmetric clipping range of ±500 for GL drawing.
		/// </summary>
		float NearPlane = -500.0f;
		float FarPlane = 500.0f;
		float[] Xp = new float[3]; // Perspective point
		float[] R1smMax = new float[arrMaxNum]; // max distance of ray from array = 500
		float[] R2smMax = new float[arrMaxNum]; // max distanc of ray from front plane = 500
		float[] ZoomN = new float[arrMaxNum];
		bool[] bCr = new bool[arrMaxNum];    // Set bCr true for CR array
		float[] PlAng = new float[arrMaxNum];
		int[] nAngS = new int[arrMaxNum];
		int[] nAngE = new int[arrMaxNum];
		PointF[] PntsDrCr = new PointF[3];
		float[,] SPLplCr = new float[3, 27];   // Info about Planes in CR
		/// <summary>
		/// Only the outer level of these jagged arrays is allocated here; each inner entry stays
		/// null until it is assigned.
		/// </summary>
		float[][,] SPLpl0 = new float[arrMaxNum][,];
		float[][,] SPLsm = new float[arrMaxNum][,];
		PointF[][] PntsPl1 = new PointF[arrMaxNum][];
		PointF[][] PntsPl2 = new PointF[arrMaxNum][];
		PointF[][] PntsPl3 = new PointF[arrMaxNum][];
		PointF[][] PntsPl4 = new PointF[arrMaxNum][];
		PointF[][] PntsDr = new PointF[arrMaxNum][];
		float Zoom = 2; // Zoom for GL drawing
		PointF[,] PntsCr = new PointF[3, 4]; // 0 left, 1 middle, 2 right
		PointF[] Pnt3a = new PointF[4];
		PointF[] Pnt3b = new PointF[4];
		PointF[] Pnt6a = new PointF[4];
		PointF[] Pnt6b = new PointF[4];
		PointF[] Pnt9a = new PointF[4];
		PointF[] Pnt9b = new PointF[4];
		StringFormat strForm = new StringFormat();
		bool[] bFrPl = new bool[arrMaxNum]; // True - draw front planes in screen topview
		bool[] bRrPl = new bool[arrMaxNum]; // True - draw real planes in screen topview
		bool[] bCntrPl = new bool[arrMaxNum];
		bool[] bSel = new bool[arrMaxNum];
		/// <summary>
		/// Selection and move indices start at −1.
		/// </summary>
		int nSelFR = -1;
		int nNmove = -1;
		int nNrem = -1;
		
		bool bLegendTop = true;
		
		float fStep = 0.5f;
		/// <summary>
		/// The constructor copies these into Xsc0 and Ysc0.
		/// </summary>
		float Xsc = 21f, Ysc = 24f; // X Y scale at screen
		float Xsc2 = 7f, Ysc2 = 8f;
		float XmaxPl = 3; // Max x of planes
		float YmaxPl = 3; // Max y of planes
		
		float[] TopFrameX1 = new float[arrMaxNum];
		float[] TopFrameY1 = new float[arrMaxNum];
		float[] TopFrameX2 = new float[arrMaxNum];
		float[] TopFrameY2 = new float[arrMaxNum];
		float[] BottomFrameX1 = new float[arrMaxNum];
		float[] BottomFrameY1 = new float[arrMaxNum];
		float[] BottomFrameX2 = new float[arrMaxNum];
		float[] BottomFrameY2 = new float[arrMaxNum];
		
		bool bAutoZoom = true;
		bool bCoG = true;

		float Step = 3;
		
		/// <summary>
		/// Six hole positions per frame, the same as nHoles.
		/// </summary>
		float[] Arr1FrameHolesX = new float[6];
		float[] Arr2FrameHolesX = new float[6];
		
		int nHoles = 6;
		
		bool bGS1init = true;
		/// <summary>
		/// These defaults match Arr*FrRPHoleChoice 1 and Arr*RrRPHoleChoice 6, and they set the
		/// constructor's front and rear rig-point combo indices.
		/// </summary>
		int FrontRigPoint1 = 1;
		int RearRigPoint1 = 6;
		int FrontRigPoint2 = 1;
		int RearRigPoint2 = 6;
		
		// project file var
		string FileName = "";
		
		/// <summary>
		/// Band count passed to both EQ graph controls.
		/// </summary>
		int FilterCount = 6;
		private int nDlgEq1 = -1;
		private int nDlgEq2 = -1;
		// Group number for box drawing
		private int nGr = -1;

        // Array of field points
        private float[] fXs = new float[3];
        private float[] fXs1 = new float[3];
        private float[] fXs2 = new float[3];
        private float[] fXs3 = new float[3];
        private float[] fXs4 = new float[3];
		
		// Collection of row in format Collection of int
		Collection<Collection<int>> colGroupsArr1 = new Collection<Collection<int>>();
		Collection<Collection<int>> colGroupsArr2 = new Collection<Collection<int>>();
		Collection<Collection<int>> colGroupsArrGr1 = new Collection<Collection<int>>();
		Collection<Collection<int>> colGroupsArrGr2 = new Collection<Collection<int>>();
		
		bool bUseGroupMsgs = true;
		
		// Printout
		PrintDocument prnDoc = new PrintDocument();
		PrintDialog prnDlg = new PrintDialog();
		PrintPreviewDialog prevDlg = new PrintPreviewDialog();
		
		Printout PrOut = new Printout();
		
		string Copyright = "";
		string Title = "";
		string Message = "";
		
		/// <summary>
		/// The flown list has six names. The ground list is its first three names, and the ground
		/// subs list is its last three.
		/// </summary>
		string[] SpksFlown   = new string[] {"932LAP", "932LA-1", "928LA", "918SP", "918S", "915S"};
		string[] SpksGround = new string[] {"932LAP", "932LA-1", "928LA"};
		string[] SpksGroundSubs = new string[] {"918SP", "918S", "915S"};
		bool bRedraw = true;
		bool bRaysSh = true;
		int nRayNum = -1;
		/// <summary>
		/// The constructor gives each plane text box its own new array, so this initial array only
		/// holds the last one assigned.
		/// </summary>
		int[] nInd2 = new int[2];
		#endregion
		
	}
}
