/*
 * Builds the form's menus, toolbar, tab pages and controls, and wires their click and change
 * events.
 */
using System;
using System.Collections.Generic;
using System.Collections; //ArrayList
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualBasic.PowerPacks; //for shape details

namespace ZALROTO {
	public partial class LACVRX : System.Windows.Forms.Form {
	
	/// <summary>
	/// Creates every control before configuring any, then hands the remaining setup to five further
	/// part methods.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LACVRX));
		this.toolStrip1 = new System.Windows.Forms.ToolStrip();
		this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
		this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
		this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
		this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
		this.printPreviewToolStripButton = new System.Windows.Forms.ToolStripButton();
		this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
		this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
		this.menuStrip1 = new System.Windows.Forms.MenuStrip();
		this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
		this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
		this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
		this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.copyAcoustMapToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.copyFrRespToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.copySuspToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.VRXLACHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.VRXPassiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.VRXPoweredToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
		this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.tabCntrMain = new System.Windows.Forms.TabControl();
		this.tabMapping = new System.Windows.Forms.TabPage();
		this.pictureBox3 = new System.Windows.Forms.PictureBox();
		this.cbLink = new System.Windows.Forms.CheckBox();
		this.chbRel = new System.Windows.Forms.CheckBox();
		this.grbRoomDef = new System.Windows.Forms.GroupBox();
		this.label39 = new System.Windows.Forms.Label();
		this.label38 = new System.Windows.Forms.Label();
		this.label36 = new System.Windows.Forms.Label();
		this.label37 = new System.Windows.Forms.Label();
		this.tbArr1BotX = new System.Windows.Forms.TextBox();
		this.tbArr1BotY = new System.Windows.Forms.TextBox();
		this.tbArr2BotX = new System.Windows.Forms.TextBox();
		this.tbArr2TopX = new System.Windows.Forms.TextBox();
		this.tbArr1TopX = new System.Windows.Forms.TextBox();
		this.tbArr2BotY = new System.Windows.Forms.TextBox();
		this.tbArr1TopY = new System.Windows.Forms.TextBox();
		this.tbArr2TopY = new System.Windows.Forms.TextBox();
		this.tbSLockY = new System.Windows.Forms.TextBox();
		this.label9 = new System.Windows.Forms.Label();
		this.label7 = new System.Windows.Forms.Label();
		this.label6 = new System.Windows.Forms.Label();
		this.label8 = new System.Windows.Forms.Label();
		this.lblSpBot = new System.Windows.Forms.Label();
		this.rbDistAngle = new System.Windows.Forms.RadioButton();
		this.rbCoords = new System.Windows.Forms.RadioButton();
		this.tbHeightRrPl4 = new System.Windows.Forms.TextBox();
		this.tbHeightRrPl3 = new System.Windows.Forms.TextBox();
		this.tbHeightRrPl2 = new System.Windows.Forms.TextBox();
		this.tbDistRrPl4 = new System.Windows.Forms.TextBox();
		this.tbHeightFrPl4 = new System.Windows.Forms.TextBox();
		this.tbDistFrPl4 = new System.Windows.Forms.TextBox();
		this.tbDistRrPl3 = new System.Windows.Forms.TextBox();
		this.tbHeightFrPl3 = new System.Windows.Forms.TextBox();
		this.tbDistFrPl3 = new System.Windows.Forms.TextBox();
		this.tbDistRrPl2 = new System.Windows.Forms.TextBox();
		this.tbHeightFrPl2 = new System.Windows.Forms.TextBox();
		this.tbDistFrPl2 = new System.Windows.Forms.TextBox();
		this.tbHeightRrPl1 = new System.Windows.Forms.TextBox();
		this.tbSLockX = new System.Windows.Forms.TextBox();
		this.lblSp = new System.Windows.Forms.Label();
		this.lblSLockMes = new System.Windows.Forms.Label();
		this.label3 = new System.Windows.Forms.Label();
		this.lblSLock = new System.Windows.Forms.Label();
		this.tbHeightFrPl1 = new System.Windows.Forms.TextBox();
		this.tbDistFrPl1 = new System.Windows.Forms.TextBox();
		this.tbDistRrPl1 = new System.Windows.Forms.TextBox();
		this.lblPl4 = new System.Windows.Forms.Label();
		this.lblPl3 = new System.Windows.Forms.Label();
		this.lblPl2 = new System.Windows.Forms.Label();
		this.label81 = new System.Windows.Forms.Label();
		this.label84 = new System.Windows.Forms.Label();
		this.lblPl1 = new System.Windows.Forms.Label();
		this.label90 = new System.Windows.Forms.Label();
		this.label82 = new System.Windows.Forms.Label();
		this.label88 = new System.Windows.Forms.Label();
		this.label83 = new System.Windows.Forms.Label();
		this.label14 = new System.Windows.Forms.Label();
		this.lblRearY = new System.Windows.Forms.Label();
		this.lblFrontY = new System.Windows.Forms.Label();
		this.lblRearX = new System.Windows.Forms.Label();
		this.lblFrontX = new System.Windows.Forms.Label();
		this.tbProjectM = new System.Windows.Forms.TextBox();
		this.lblProjectM = new System.Windows.Forms.Label();
		this.pictureBox2 = new System.Windows.Forms.PictureBox();
		this.lblVerM = new System.Windows.Forms.Label();
		this.cbLockSp = new System.Windows.Forms.CheckBox();
		this.cbLockPlanes = new System.Windows.Forms.CheckBox();
		this.cbRays = new System.Windows.Forms.CheckBox();
		this.lblSmooth = new System.Windows.Forms.Label();
		this.lblPos = new System.Windows.Forms.Label();
		this.grbFreq = new System.Windows.Forms.GroupBox();
		this.cbFreq4 = new System.Windows.Forms.ComboBox();
		this.cbFreq3 = new System.Windows.Forms.ComboBox();
		this.cbFreq2 = new System.Windows.Forms.ComboBox();
		this.cbFreq1 = new System.Windows.Forms.ComboBox();
		this.rbFreq4 = new System.Windows.Forms.RadioButton();
		this.rbFreq3 = new System.Windows.Forms.RadioButton();
		this.rbFreq2 = new System.Windows.Forms.RadioButton();
		this.rbFreq1 = new System.Windows.Forms.RadioButton();
		this.chbFreq1 = new System.Windows.Forms.CheckBox();
		this.chbFreq3 = new System.Windows.Forms.CheckBox();
		this.chbFreq2 = new System.Windows.Forms.CheckBox();
		this.chbFreq4 = new System.Windows.Forms.CheckBox();
		this.panelFrq1 = new System.Windows.Forms.Panel();
		this.panelFrq2 = new System.Windows.Forms.Panel();
		this.panelFrq3 = new System.Windows.Forms.Panel();
		this.panelFrq4 = new System.Windows.Forms.Panel();
		this.vsbFreq3 = new System.Windows.Forms.VScrollBar();
		this.vsbFreq2 = new System.Windows.Forms.VScrollBar();
		this.vsbFreq4 = new System.Windows.Forms.VScrollBar();
		this.vsbFreq1 = new System.Windows.Forms.VScrollBar();
		this.pbProgress = new System.Windows.Forms.ProgressBar();
		this.hsbSmooth = new System.Windows.Forms.HScrollBar();
		this.lblSPLzoom = new System.Windows.Forms.Label();
		this.vsbFreqSub = new System.Windows.Forms.VScrollBar();
		this.hsbZoom = new System.Windows.Forms.HScrollBar();
		this.grbGrType = new System.Windows.Forms.GroupBox();
		this.rbColMap = new System.Windows.Forms.RadioButton();
		this.rbSPL1 = new System.Windows.Forms.RadioButton();
		this.rbISO = new System.Windows.Forms.RadioButton();
		this.vsbFreqTop = new System.Windows.Forms.VScrollBar();
		this.lblTopHP = new System.Windows.Forms.Label();
		this.cbFreqTop = new System.Windows.Forms.ComboBox();
		this.cbFreqSub = new System.Windows.Forms.ComboBox();
		this.lblFrRange = new System.Windows.Forms.Label();
		this.lblProgress = new System.Windows.Forms.Label();
		this.contMenuFrResp = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.copyToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
		this.showMarkerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.legendAtBottomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.lblSubLP = new System.Windows.Forms.Label();
		this.label10 = new System.Windows.Forms.Label();
		this.pnlArr2M = new System.Windows.Forms.Panel();
		this.panArrFr2M = new System.Windows.Forms.Panel();
		this.lblArrFr2M = new System.Windows.Forms.Label();
		this.vsbArr2Master = new System.Windows.Forms.VScrollBar();
		this.tbArr2Del = new System.Windows.Forms.TextBox();
		this.tbArr2BoxNumM = new System.Windows.Forms.TextBox();
		this.tbArr2AngleM = new System.Windows.Forms.TextBox();
		this.tbArr2GainBox7 = new System.Windows.Forms.TextBox();
		this.tbArr2GainBox6 = new System.Windows.Forms.TextBox();
		this.tbArr2GainBox5 = new System.Windows.Forms.TextBox();
		this.tbArr2GainBox4 = new System.Windows.Forms.TextBox();
		this.tbArr2GainBox3 = new System.Windows.Forms.TextBox();
		this.tbArr2GainBox2 = new System.Windows.Forms.TextBox();
		this.tbArr2GainBox1 = new System.Windows.Forms.TextBox();
		this.tbArr2SubNumM = new System.Windows.Forms.TextBox();
		this.PanArr2GrM = new System.Windows.Forms.Panel();
		this.rbArr2GrStM = new System.Windows.Forms.RadioButton();
		this.rbArr2PoleM = new System.Windows.Forms.RadioButton();
		this.label30 = new System.Windows.Forms.Label();
		this.label31 = new System.Windows.Forms.Label();
		this.label32 = new System.Windows.Forms.Label();
		this.label33 = new System.Windows.Forms.Label();
		this.label34 = new System.Windows.Forms.Label();
		this.label35 = new System.Windows.Forms.Label();
		this.label11 = new System.Windows.Forms.Label();
		this.panArr2Box7 = new System.Windows.Forms.Panel();
		this.rbArr2LT7 = new System.Windows.Forms.RadioButton();
		this.rbArr2MT7 = new System.Windows.Forms.RadioButton();
		this.rbArr2ST7 = new System.Windows.Forms.RadioButton();
		this.panArr2Box6 = new System.Windows.Forms.Panel();
		this.rbArr2LT6 = new System.Windows.Forms.RadioButton();
		this.rbArr2MT6 = new System.Windows.Forms.RadioButton();
		this.rbArr2ST6 = new System.Windows.Forms.RadioButton();
		this.panArr2Box5 = new System.Windows.Forms.Panel();
		this.rbArr2LT5 = new System.Windows.Forms.RadioButton();
		this.rbArr2MT5 = new System.Windows.Forms.RadioButton();
		this.rbArr2ST5 = new System.Windows.Forms.RadioButton();
		this.panArr2Box4 = new System.Windows.Forms.Panel();
		this.rbArr2LT4 = new System.Windows.Forms.RadioButton();
		this.rbArr2MT4 = new System.Windows.Forms.RadioButton();
		this.rbArr2ST4 = new System.Windows.Forms.RadioButton();
		this.panArr2Box3 = new System.Windows.Forms.Panel();
		this.rbArr2LT3 = new System.Windows.Forms.RadioButton();
		this.rbArr2MT3 = new System.Windows.Forms.RadioButton();
		this.rbArr2ST3 = new System.Windows.Forms.RadioButton();
		this.panArr2Box2 = new System.Windows.Forms.Panel();
		this.rbArr2LT2 = new System.Windows.Forms.RadioButton();
		this.rbArr2MT2 = new System.Windows.Forms.RadioButton();
		this.rbArr2ST2 = new System.Windows.Forms.RadioButton();
		this.panArr2Box1 = new System.Windows.Forms.Panel();
		this.rbArr2LT1 = new System.Windows.Forms.RadioButton();
		this.rbArr2MT1 = new System.Windows.Forms.RadioButton();
		this.rbArr2ST1 = new System.Windows.Forms.RadioButton();
		this.lblArr2Box7M = new System.Windows.Forms.Label();
		this.lblArr2Box6M = new System.Windows.Forms.Label();
		this.lblArr2Box5M = new System.Windows.Forms.Label();
		this.lblArr2Box4M = new System.Windows.Forms.Label();
		this.lblArr2Box3M = new System.Windows.Forms.Label();
		this.lblArr2Box2M = new System.Windows.Forms.Label();
		this.lblArr2Box1M = new System.Windows.Forms.Label();
		this.label20 = new System.Windows.Forms.Label();
		this.btnArr2BoxEQ7M = new System.Windows.Forms.Button();
		this.cbArr2Box5M = new System.Windows.Forms.ComboBox();
		this.btnArr2BoxEQ6M = new System.Windows.Forms.Button();
		this.btnArr2BoxEQ5M = new System.Windows.Forms.Button();
		this.btnArr2BoxEQ4M = new System.Windows.Forms.Button();
		this.btnArr2BoxEQ3M = new System.Windows.Forms.Button();
		this.vsbArr2AngleM = new System.Windows.Forms.VScrollBar();
		this.btnArr2BoxEQ2M = new System.Windows.Forms.Button();
		this.vsbArr2BoxNumM = new System.Windows.Forms.VScrollBar();
		this.btnArr2BoxEQ1M = new System.Windows.Forms.Button();
		this.vsbArr2Del = new System.Windows.Forms.VScrollBar();
		this.vsbArr2Box7 = new System.Windows.Forms.VScrollBar();
		this.lblArr2AngleM = new System.Windows.Forms.Label();
		this.vsbArr2Box6 = new System.Windows.Forms.VScrollBar();
		this.lblArr2BoxNum = new System.Windows.Forms.Label();
		this.vsbArr2Box5 = new System.Windows.Forms.VScrollBar();
		this.lblArr2Del = new System.Windows.Forms.Label();
		this.vsbArr2Box4 = new System.Windows.Forms.VScrollBar();
		this.vsbArr2Box3 = new System.Windows.Forms.VScrollBar();
		this.cbArr2Box1M = new System.Windows.Forms.ComboBox();
		this.vsbArr2Box2 = new System.Windows.Forms.VScrollBar();
		this.cbArr2Box2M = new System.Windows.Forms.ComboBox();
		this.vsbArr2Box1 = new System.Windows.Forms.VScrollBar();
		this.cbArr2Box3M = new System.Windows.Forms.ComboBox();
		this.cbArr2Box4M = new System.Windows.Forms.ComboBox();
		this.cbArr2Box6M = new System.Windows.Forms.ComboBox();
		this.cbArr2Box7M = new System.Windows.Forms.ComboBox();
		this.lblArr2SubNumM = new System.Windows.Forms.Label();
		this.pnlFrontRear2M = new System.Windows.Forms.Panel();
		this.rbRS2M = new System.Windows.Forms.RadioButton();
		this.rbFS2M = new System.Windows.Forms.RadioButton();
		this.vsbArr2SubNumM = new System.Windows.Forms.VScrollBar();
		this.pnlArr1M = new System.Windows.Forms.Panel();
		this.panArrFr1M = new System.Windows.Forms.Panel();
		this.lblArrFr1M = new System.Windows.Forms.Label();
		this.vsbArr1Master = new System.Windows.Forms.VScrollBar();
		this.tbArr1Del = new System.Windows.Forms.TextBox();
		this.tbArr1BoxNumM = new System.Windows.Forms.TextBox();
		this.tbArr1AngleM = new System.Windows.Forms.TextBox();
		this.tbArr1GainBox7 = new System.Windows.Forms.TextBox();
		this.tbArr1GainBox6 = new System.Windows.Forms.TextBox();
		this.tbArr1GainBox5 = new System.Windows.Forms.TextBox();
		this.tbArr1GainBox4 = new System.Windows.Forms.TextBox();
		this.tbArr1GainBox3 = new System.Windows.Forms.TextBox();
		this.tbArr1GainBox2 = new System.Windows.Forms.TextBox();
		this.tbArr1GainBox1 = new System.Windows.Forms.TextBox();
		this.tbArr1SubNumM = new System.Windows.Forms.TextBox();
		this.PanArr1GrM = new System.Windows.Forms.Panel();
		this.rbArr1GrStM = new System.Windows.Forms.RadioButton();
		this.rbArr1PoleM = new System.Windows.Forms.RadioButton();
		this.label29 = new System.Windows.Forms.Label();
		this.label28 = new System.Windows.Forms.Label();
		this.label27 = new System.Windows.Forms.Label();
		this.label26 = new System.Windows.Forms.Label();
		this.label25 = new System.Windows.Forms.Label();
		this.label24 = new System.Windows.Forms.Label();
		this.label2 = new System.Windows.Forms.Label();
		this.panArr1Box7 = new System.Windows.Forms.Panel();
		this.rbArr1LT7 = new System.Windows.Forms.RadioButton();
		this.rbArr1MT7 = new System.Windows.Forms.RadioButton();
		this.rbArr1ST7 = new System.Windows.Forms.RadioButton();
		this.panArr1Box6 = new System.Windows.Forms.Panel();
		this.rbArr1LT6 = new System.Windows.Forms.RadioButton();
		this.rbArr1MT6 = new System.Windows.Forms.RadioButton();
		this.rbArr1ST6 = new System.Windows.Forms.RadioButton();
		this.panArr1Box5 = new System.Windows.Forms.Panel();
		this.rbArr1LT5 = new System.Windows.Forms.RadioButton();
		this.rbArr1MT5 = new System.Windows.Forms.RadioButton();
		this.rbArr1ST5 = new System.Windows.Forms.RadioButton();
		this.panArr1Box4 = new System.Windows.Forms.Panel();
		this.rbArr1LT4 = new System.Windows.Forms.RadioButton();
		this.rbArr1MT4 = new System.Windows.Forms.RadioButton();
		this.rbArr1ST4 = new System.Windows.Forms.RadioButton();
		this.panArr1Box3 = new System.Windows.Forms.Panel();
		this.rbArr1LT3 = new System.Windows.Forms.RadioButton();
		this.rbArr1MT3 = new System.Windows.Forms.RadioButton();
		this.rbArr1ST3 = new System.Windows.Forms.RadioButton();
		this.panArr1Box2 = new System.Windows.Forms.Panel();
		this.rbArr1LT2 = new System.Windows.Forms.RadioButton();
		this.rbArr1MT2 = new System.Windows.Forms.RadioButton();
		this.rbArr1ST2 = new System.Windows.Forms.RadioButton();
		this.panArr1Box1 = new System.Windows.Forms.Panel();
		this.rbArr1LT1 = new System.Windows.Forms.RadioButton();
		this.rbArr1MT1 = new System.Windows.Forms.RadioButton();
		this.rbArr1ST1 = new System.Windows.Forms.RadioButton();
		this.lblArr1Box7M = new System.Windows.Forms.Label();
		this.lblArr1Box6M = new System.Windows.Forms.Label();
		this.lblArr1Box5M = new System.Windows.Forms.Label();
		this.lblArr1Box4M = new System.Windows.Forms.Label();
		this.lblArr1Box3M = new System.Windows.Forms.Label();
		this.lblArr1Box2M = new System.Windows.Forms.Label();
		this.lblArr1Box1M = new System.Windows.Forms.Label();
		this.label1 = new System.Windows.Forms.Label();
		this.btnArr1BoxEQ7M = new System.Windows.Forms.Button();
		this.cbArr1Box5M = new System.Windows.Forms.ComboBox();
		this.btnArr1BoxEQ6M = new System.Windows.Forms.Button();
		this.btnArr1BoxEQ5M = new System.Windows.Forms.Button();
		this.btnArr1BoxEQ4M = new System.Windows.Forms.Button();
		this.btnArr1BoxEQ3M = new System.Windows.Forms.Button();
		this.vsbArr1AngleM = new System.Windows.Forms.VScrollBar();
		this.btnArr1BoxEQ2M = new System.Windows.Forms.Button();
		this.vsbArr1BoxNumM = new System.Windows.Forms.VScrollBar();
		this.btnArr1BoxEQ1M = new System.Windows.Forms.Button();
		this.vsbArr1Del = new System.Windows.Forms.VScrollBar();
		this.vsbArr1Box7 = new System.Windows.Forms.VScrollBar();
		this.lblArr1AngleM = new System.Windows.Forms.Label();
		this.vsbArr1Box6 = new System.Windows.Forms.VScrollBar();
		this.lblArr1BoxNum = new System.Windows.Forms.Label();
		this.vsbArr1Box5 = new System.Windows.Forms.VScrollBar();
		this.lblArr1Del = new System.Windows.Forms.Label();
		this.vsbArr1Box4 = new System.Windows.Forms.VScrollBar();
		this.vsbArr1Box3 = new System.Windows.Forms.VScrollBar();
		this.cbArr1Box1M = new System.Windows.Forms.ComboBox();
		this.vsbArr1Box2 = new System.Windows.Forms.VScrollBar();
		this.cbArr1Box2M = new System.Windows.Forms.ComboBox();
		this.vsbArr1Box1 = new System.Windows.Forms.VScrollBar();
		this.cbArr1Box3M = new System.Windows.Forms.ComboBox();
		this.cbArr1Box4M = new System.Windows.Forms.ComboBox();
		this.cbArr1Box6M = new System.Windows.Forms.ComboBox();
		this.cbArr1Box7M = new System.Windows.Forms.ComboBox();
		this.vsbArr1SubNumM = new System.Windows.Forms.VScrollBar();
		this.lblArr1SubNumM = new System.Windows.Forms.Label();
		this.pnlFrontRear1M = new System.Windows.Forms.Panel();
		this.rbRS1M = new System.Windows.Forms.RadioButton();
		this.rbFS1M = new System.Windows.Forms.RadioButton();
		this.tabArrayConf = new System.Windows.Forms.TabPage();
		this.lblVerC = new System.Windows.Forms.Label();
		this.grbArray = new System.Windows.Forms.GroupBox();
		this.lblArrayDepth = new System.Windows.Forms.Label();
		this.lblRrPntMsg = new System.Windows.Forms.Label();
		this.lblArrayHeight = new System.Windows.Forms.Label();
		this.lblFrPntMsg = new System.Windows.Forms.Label();
		this.label130 = new System.Windows.Forms.Label();
		this.lblRigPntSpan = new System.Windows.Forms.Label();
		this.label131 = new System.Windows.Forms.Label();
		this.label121 = new System.Windows.Forms.Label();
		this.lblTotalWeightSusp = new System.Windows.Forms.Label();
		this.label123 = new System.Windows.Forms.Label();
		this.lblRrFigPntLoad = new System.Windows.Forms.Label();
		this.label125 = new System.Windows.Forms.Label();
		this.lblFrFigPntLoad = new System.Windows.Forms.Label();
		this.label127 = new System.Windows.Forms.Label();
		this.label132 = new System.Windows.Forms.Label();
		this.grbFrame = new System.Windows.Forms.GroupBox();
		this.cbRearPoint = new System.Windows.Forms.ComboBox();
		this.lblRrPnt = new System.Windows.Forms.Label();
		this.cbFrame = new System.Windows.Forms.ComboBox();
		this.cbFrontPoint = new System.Windows.Forms.ComboBox();
		this.lblFrPnt = new System.Windows.Forms.Label();
		this.grbCable = new System.Windows.Forms.GroupBox();
		this.tbCableWeight = new System.Windows.Forms.TextBox();
		this.vsbCW = new System.Windows.Forms.VScrollBar();
		this.lblCableWeight = new System.Windows.Forms.Label();
		this.grbSinglePnt = new System.Windows.Forms.GroupBox();
		this.rbSinglePointYes = new System.Windows.Forms.RadioButton();
		this.rbSinglePointNo = new System.Windows.Forms.RadioButton();
		this.grbDFact = new System.Windows.Forms.GroupBox();
		this.rbDF10_1 = new System.Windows.Forms.RadioButton();
		this.rbDF7_1 = new System.Windows.Forms.RadioButton();
		this.rbDF5_1 = new System.Windows.Forms.RadioButton();
		this.grbNote = new System.Windows.Forms.GroupBox();
		this.lblNote2 = new System.Windows.Forms.Label();
		this.lblNote1 = new System.Windows.Forms.Label();
		this.pictureBox1 = new System.Windows.Forms.PictureBox();
		this.tbProjectC = new System.Windows.Forms.TextBox();
		this.lblProjectAdv = new System.Windows.Forms.Label();
		this.grbSusp = new System.Windows.Forms.GroupBox();
		this.label50 = new System.Windows.Forms.Label();
		this.pnlArr1C = new System.Windows.Forms.Panel();
		this.panArrFr1C = new System.Windows.Forms.Panel();
		this.lblArrFr1C = new System.Windows.Forms.Label();
		this.tbArr1BoxNumC = new System.Windows.Forms.TextBox();
		this.tbArr1AngleC = new System.Windows.Forms.TextBox();
		this.lblArr1Box7C = new System.Windows.Forms.Label();
		this.lblArr1Box6C = new System.Windows.Forms.Label();
		this.lblArr1Box5C = new System.Windows.Forms.Label();
		this.lblArr1Box4C = new System.Windows.Forms.Label();
		this.lblArr1Box3C = new System.Windows.Forms.Label();
		this.lblArr1Box2C = new System.Windows.Forms.Label();
		this.lblArr1Box1C = new System.Windows.Forms.Label();
		this.label43 = new System.Windows.Forms.Label();
		this.cbArr1Box5C = new System.Windows.Forms.ComboBox();
		this.vsbArr1AngleC = new System.Windows.Forms.VScrollBar();
		this.vsbArr1BoxNumC = new System.Windows.Forms.VScrollBar();
		this.lblArr1AngleC = new System.Windows.Forms.Label();
		this.label45 = new System.Windows.Forms.Label();
		this.PanArr1GrC = new System.Windows.Forms.Panel();
		this.rbArr1GrStC = new System.Windows.Forms.RadioButton();
		this.rbArr1PoleC = new System.Windows.Forms.RadioButton();
		this.cbArr1Box1C = new System.Windows.Forms.ComboBox();
		this.cbArr1Box2C = new System.Windows.Forms.ComboBox();
		this.cbArr1Box3C = new System.Windows.Forms.ComboBox();
		this.cbArr1Box4C = new System.Windows.Forms.ComboBox();
		this.cbArr1Box6C = new System.Windows.Forms.ComboBox();
		this.cbArr1Box7C = new System.Windows.Forms.ComboBox();
		this.tbArr1SubNumC = new System.Windows.Forms.TextBox();
		this.lblArr1SubNumC = new System.Windows.Forms.Label();
		this.pnlFrontRear1C = new System.Windows.Forms.Panel();
		this.rbRS1C = new System.Windows.Forms.RadioButton();
		this.rbFS1C = new System.Windows.Forms.RadioButton();
		this.vsbArr1SubNumC = new System.Windows.Forms.VScrollBar();
		this.pnlArr2C = new System.Windows.Forms.Panel();
		this.panArrFr2C = new System.Windows.Forms.Panel();
		this.lblArrFr2C = new System.Windows.Forms.Label();
		this.tbArr2BoxNumC = new System.Windows.Forms.TextBox();
		this.tbArr2SubNumC = new System.Windows.Forms.TextBox();
		this.lblArr2Box7C = new System.Windows.Forms.Label();
		this.lblArr2Box6C = new System.Windows.Forms.Label();
		this.lblArr2Box5C = new System.Windows.Forms.Label();
		this.lblArr2Box4C = new System.Windows.Forms.Label();
		this.lblArr2Box3C = new System.Windows.Forms.Label();
		this.lblArr2Box2C = new System.Windows.Forms.Label();
		this.lblArr2Box1C = new System.Windows.Forms.Label();
		this.label60 = new System.Windows.Forms.Label();
		this.cbArr2Box5C = new System.Windows.Forms.ComboBox();
		this.tbArr2AngleC = new System.Windows.Forms.TextBox();
		this.vsbArr2AngleC = new System.Windows.Forms.VScrollBar();
		this.vsbArr2BoxNumC = new System.Windows.Forms.VScrollBar();
		this.lblArr2AngleC = new System.Windows.Forms.Label();
		this.label62 = new System.Windows.Forms.Label();
		this.PanArr2GrC = new System.Windows.Forms.Panel();
		this.rbArr2GrStC = new System.Windows.Forms.RadioButton();
		this.rbArr2PoleC = new System.Windows.Forms.RadioButton();
		this.cbArr2Box1C = new System.Windows.Forms.ComboBox();
		this.cbArr2Box2C = new System.Windows.Forms.ComboBox();
		this.cbArr2Box3C = new System.Windows.Forms.ComboBox();
		this.cbArr2Box4C = new System.Windows.Forms.ComboBox();
		this.cbArr2Box6C = new System.Windows.Forms.ComboBox();
		this.cbArr2Box7C = new System.Windows.Forms.ComboBox();
		this.lblArr2SubNumC = new System.Windows.Forms.Label();
		this.pnlFrontRear2C = new System.Windows.Forms.Panel();
		this.rbRS2C = new System.Windows.Forms.RadioButton();
		this.rbFS2C = new System.Windows.Forms.RadioButton();
		this.vsbArr2SubNumC = new System.Windows.Forms.VScrollBar();
		this.bgWorker = new System.ComponentModel.BackgroundWorker();
		this.bgWorkerIso = new System.ComponentModel.BackgroundWorker();
		this.bgWorkerSPL = new System.ComponentModel.BackgroundWorker();
		this.bgWorkerFR = new System.ComponentModel.BackgroundWorker();
		this.contMenuFR1 = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.showFRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.hideFRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.hideAllFRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
		this.addPlaneToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
		this.deletePlaneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.contMenuPlanes = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.addPlaneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
		this.copyToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
		this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
		this.contMenuSusp = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.copyToClipboardToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
		this.contMenuGroup = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.addGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.removeGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.clearSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.lblTestOnly = new System.Windows.Forms.Label();
		this.Arr1FlownM = new ZALROTO.DoubleBufferPanel();
		this.lblArr1FlownM = new System.Windows.Forms.Label();
		this.doubleBufferPanel1 = new ZALROTO.DoubleBufferPanel();
		this.Arr1LampM = new ZALROTO.DoubleBufferPanel();
		this.lblArray1M = new System.Windows.Forms.Label();
		this.panelLegendText = new ZALROTO.DoubleBufferPanel();
		this.panelLegend = new ZALROTO.DoubleBufferPanel();
		this.Arr2GroundM = new ZALROTO.DoubleBufferPanel();
		this.lblArr2GroundM = new System.Windows.Forms.Label();
		this.Arr2FlownM = new ZALROTO.DoubleBufferPanel();
		this.lblArr2Flown = new System.Windows.Forms.Label();
		this.doubleBufferPanel4 = new ZALROTO.DoubleBufferPanel();
		this.Arr2LampM = new ZALROTO.DoubleBufferPanel();
		this.lblArray2M = new System.Windows.Forms.Label();
		this.Arr1GroundM = new ZALROTO.DoubleBufferPanel();
		this.lblArr1GroundM = new System.Windows.Forms.Label();
		this.panFRtxt = new ZALROTO.DoubleBufferPanel();
		this.panFR = new ZALROTO.DoubleBufferPanel();
		this.lblFR = new System.Windows.Forms.Label();
		this.panelText = new ZALROTO.DoubleBufferPanel();
		this.GLwin = new ZALROTO.GL();
		this.panelRoom = new ZALROTO.DoubleBufferPanel();
		this.tbError = new System.Windows.Forms.TextBox();
		this.panelGroup2M = new ZALROTO.DoubleBufferPanel();
		this.panelGroup1M = new ZALROTO.DoubleBufferPanel();
		this.panelTextA = new ZALROTO.DoubleBufferPanel();
		this.panelPlotA = new ZALROTO.DoubleBufferPanel();
		this.tbMess = new System.Windows.Forms.TextBox();
		this.label4 = new System.Windows.Forms.Label();
		this.vsbScaleA = new System.Windows.Forms.VScrollBar();
		this.lblSusp1 = new System.Windows.Forms.Label();
		this.label49 = new System.Windows.Forms.Label();
		this.label48 = new System.Windows.Forms.Label();
		this.panelTopFrame = new ZALROTO.DoubleBufferPanel();
		this.label110 = new System.Windows.Forms.Label();
		this.doubleBufferPanel5 = new ZALROTO.DoubleBufferPanel();
		this.Arr1LampC = new ZALROTO.DoubleBufferPanel();
		this.lblArray1C = new System.Windows.Forms.Label();
		this.Arr1FlownC = new ZALROTO.DoubleBufferPanel();
		this.lblArr1FlownC = new System.Windows.Forms.Label();
		this.Arr1GroundC = new ZALROTO.DoubleBufferPanel();
		this.lblArr1GroundC = new System.Windows.Forms.Label();
		this.Arr2GroundC = new ZALROTO.DoubleBufferPanel();
		this.lblArr2GroundC = new System.Windows.Forms.Label();
		this.Arr2FlownC = new ZALROTO.DoubleBufferPanel();
		this.lblArr2FlownC = new System.Windows.Forms.Label();
		this.doubleBufferPanel7 = new ZALROTO.DoubleBufferPanel();
		this.Arr2LampC = new ZALROTO.DoubleBufferPanel();
		this.lblArray2C = new System.Windows.Forms.Label();
		this.panelGroup1C = new ZALROTO.DoubleBufferPanel();
		this.panelGroup2C = new ZALROTO.DoubleBufferPanel();
		this.toolStrip1.SuspendLayout();
		this.menuStrip1.SuspendLayout();
		this.tabCntrMain.SuspendLayout();
		this.tabMapping.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
		this.grbRoomDef.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
		this.grbFreq.SuspendLayout();
		this.grbGrType.SuspendLayout();
		this.contMenuFrResp.SuspendLayout();
		this.pnlArr2M.SuspendLayout();
		this.panArrFr2M.SuspendLayout();
		this.PanArr2GrM.SuspendLayout();
		this.panArr2Box7.SuspendLayout();
		this.panArr2Box6.SuspendLayout();
		this.panArr2Box5.SuspendLayout();
		this.panArr2Box4.SuspendLayout();
		this.panArr2Box3.SuspendLayout();
		this.panArr2Box2.SuspendLayout();
		this.panArr2Box1.SuspendLayout();
		this.pnlFrontRear2M.SuspendLayout();
		this.pnlArr1M.SuspendLayout();
		this.panArrFr1M.SuspendLayout();
		this.PanArr1GrM.SuspendLayout();
		this.panArr1Box7.SuspendLayout();
		this.panArr1Box6.SuspendLayout();
		this.panArr1Box5.SuspendLayout();
		this.panArr1Box4.SuspendLayout();
		this.panArr1Box3.SuspendLayout();
		this.panArr1Box2.SuspendLayout();
		this.panArr1Box1.SuspendLayout();
		this.pnlFrontRear1M.SuspendLayout();
		this.tabArrayConf.SuspendLayout();
		this.grbArray.SuspendLayout();
		this.grbFrame.SuspendLayout();
		this.grbCable.SuspendLayout();
		this.grbSinglePnt.SuspendLayout();
		this.grbDFact.SuspendLayout();
		this.grbNote.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
		this.grbSusp.SuspendLayout();
		this.pnlArr1C.SuspendLayout();
		this.panArrFr1C.SuspendLayout();
		this.PanArr1GrC.SuspendLayout();
		this.pnlFrontRear1C.SuspendLayout();
		this.pnlArr2C.SuspendLayout();
		this.panArrFr2C.SuspendLayout();
		this.PanArr2GrC.SuspendLayout();
		this.pnlFrontRear2C.SuspendLayout();
		this.contMenuFR1.SuspendLayout();
		this.contMenuPlanes.SuspendLayout();
		this.contMenuSusp.SuspendLayout();
		this.contMenuGroup.SuspendLayout();
		this.Arr1FlownM.SuspendLayout();
		this.doubleBufferPanel1.SuspendLayout();
		this.panelLegendText.SuspendLayout();
		this.Arr2GroundM.SuspendLayout();
		this.Arr2FlownM.SuspendLayout();
		this.doubleBufferPanel4.SuspendLayout();
		this.Arr1GroundM.SuspendLayout();
		this.panFRtxt.SuspendLayout();
		this.panelText.SuspendLayout();
		this.panelRoom.SuspendLayout();
		this.panelTextA.SuspendLayout();
		this.panelPlotA.SuspendLayout();
		this.panelTopFrame.SuspendLayout();
		this.doubleBufferPanel5.SuspendLayout();
		this.Arr1FlownC.SuspendLayout();
		this.Arr1GroundC.SuspendLayout();
		this.Arr2GroundC.SuspendLayout();
		this.Arr2FlownC.SuspendLayout();
		this.doubleBufferPanel7.SuspendLayout();
		this.SuspendLayout();
		// 
		// toolStrip1
		// 
		this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
		this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
		this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripSeparator15,
				this.openToolStripButton,
				this.saveToolStripButton,
				this.printToolStripButton,
				this.printPreviewToolStripButton,
				this.toolStripSeparator14,
				this.helpToolStripButton});
		this.toolStrip1.Location = new System.Drawing.Point(9, 24);
		this.toolStrip1.Name = "toolStrip1";
		this.toolStrip1.Size = new System.Drawing.Size(130, 25);
		this.toolStrip1.TabIndex = 3;
		this.toolStrip1.Text = "toolStrip1";
		// 
		// toolStripSeparator15
		// 
		this.toolStripSeparator15.Name = "toolStripSeparator15";
		this.toolStripSeparator15.Size = new System.Drawing.Size(6, 25);
		// 
		// openToolStripButton
		// 
		this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.openToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripButton.Image")));
		this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.openToolStripButton.Name = "openToolStripButton";
		this.openToolStripButton.Size = new System.Drawing.Size(23, 22);
		this.openToolStripButton.Text = "&Open";
		this.openToolStripButton.Click += new System.EventHandler(this.openToolStripButton_Click);
		// 
		// saveToolStripButton
		// 
		this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
		this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.saveToolStripButton.Name = "saveToolStripButton";
		this.saveToolStripButton.Size = new System.Drawing.Size(23, 22);
		this.saveToolStripButton.Text = "&Save";
		this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
		// 
		// printToolStripButton
		// 
		this.printToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.printToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripButton.Image")));
		this.printToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.printToolStripButton.Name = "printToolStripButton";
		this.printToolStripButton.Size = new System.Drawing.Size(23, 22);
		this.printToolStripButton.Text = "&Print";
		this.printToolStripButton.Click += new System.EventHandler(this.printToolStripButton_Click);
		// 
		// printPreviewToolStripButton
		// 
		this.printPreviewToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.printPreviewToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("printPreviewToolStripButton.Image")));
		this.printPreviewToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.printPreviewToolStripButton.Name = "printPreviewToolStripButton";
		this.printPreviewToolStripButton.Size = new System.Drawing.Size(23, 22);
		this.printPreviewToolStripButton.Text = "Print Pre&view";
		this.printPreviewToolStripButton.ToolTipText = "Print Preview";
		this.printPreviewToolStripButton.Click += new System.EventHandler(this.printPreviewToolStripButton_Click);
		// 
		// toolStripSeparator14
		// 
		this.toolStripSeparator14.Name = "toolStripSeparator14";
		this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
		// 
		// helpToolStripButton
		// 
		this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.helpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripButton.Image")));
		this.helpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.helpToolStripButton.Name = "helpToolStripButton";
		this.helpToolStripButton.Size = new System.Drawing.Size(23, 22);
		this.helpToolStripButton.Text = "He&lp";
		this.helpToolStripButton.Click += new System.EventHandler(this.vRXLACHelpToolStripMenuItem_Click);
		// 
		// menuStrip1
		// 
		this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.fileToolStripMenuItem,
				this.editToolStripMenuItem,
				this.toolsToolStripMenuItem,
				this.helpToolStripMenuItem});
		this.menuStrip1.Location = new System.Drawing.Point(0, 0);
		this.menuStrip1.Name = "menuStrip1";
		this.menuStrip1.Size = new System.Drawing.Size(1018, 24);
		this.menuStrip1.TabIndex = 4;
		this.menuStrip1.Text = "menuStrip1";
		// 
		// fileToolStripMenuItem
		// 
		this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.newToolStripMenuItem,
				this.openToolStripMenuItem,
				this.toolStripSeparator12,
				this.saveToolStripMenuItem,
				this.saveAsToolStripMenuItem,
				this.toolStripSeparator13,
				this.printToolStripMenuItem,
				this.printPreviewToolStripMenuItem,
				this.toolStripSeparator18,
				this.exitToolStripMenuItem});
		this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
		this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
		this.fileToolStripMenuItem.Text = "&File";
		// 
		// newToolStripMenuItem
		// 
		this.newToolStripMenuItem.Name = "newToolStripMenuItem";
		this.newToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
		this.newToolStripMenuItem.Text = "New";
		this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
		// 
		// openToolStripMenuItem
		// 
		this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
		this.openToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.openToolStripMenuItem.Name = "openToolStripMenuItem";
		this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
		this.openToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
		this.openToolStripMenuItem.Text = "&Open...";
		this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
		// 
		// toolStripSeparator12
		// 
		this.toolStripSeparator12.Name = "toolStripSeparator12";
		this.toolStripSeparator12.Size = new System.Drawing.Size(152, 6);
		// 
		// saveToolStripMenuItem
		// 
		this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
		this.saveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
		this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
		this.saveToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
		this.saveToolStripMenuItem.Text = "&Save";
		this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
		// 
		// saveAsToolStripMenuItem
		// 
		this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
		this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
		this.saveAsToolStripMenuItem.Text = "Save &As...";
		this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
		// 
		// toolStripSeparator13
		// 
		this.toolStripSeparator13.Name = "toolStripSeparator13";
		this.toolStripSeparator13.Size = new System.Drawing.Size(152, 6);
		// 
		// printToolStripMenuItem
		// 
		this.printToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripMenuItem.Image")));
		this.printToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.printToolStripMenuItem.Name = "printToolStripMenuItem";
		this.printToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
		this.printToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
		this.printToolStripMenuItem.Text = "&Print...";
		this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
		// 
		// printPreviewToolStripMenuItem
		// 
		this.printPreviewToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("printPreviewToolStripMenuItem.Image")));
		this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
		this.printPreviewToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
		this.printPreviewToolStripMenuItem.Text = "Print Pre&view";
		this.printPreviewToolStripMenuItem.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
		// 
		// toolStripSeparator18
		// 
		this.toolStripSeparator18.Name = "toolStripSeparator18";
		this.toolStripSeparator18.Size = new System.Drawing.Size(152, 6);
		// 
		// exitToolStripMenuItem
		// 
		this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
		this.exitToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
		this.exitToolStripMenuItem.Text = "E&xit";
		this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
		// 
		// editToolStripMenuItem
		// 
		this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.copyAcoustMapToClipboardToolStripMenuItem,
				this.copyFrRespToClipboardToolStripMenuItem,
				this.copySuspToClipboardToolStripMenuItem});
		this.editToolStripMenuItem.Name = "editToolStripMenuItem";
		this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
		this.editToolStripMenuItem.Text = "&Edit";
		// 
		// copyAcoustMapToClipboardToolStripMenuItem
		// 
		this.copyAcoustMapToClipboardToolStripMenuItem.Name = "copyAcoustMapToClipboardToolStripMenuItem";
		this.copyAcoustMapToClipboardToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
		this.copyAcoustMapToClipboardToolStripMenuItem.Text = "Copy Acoustical Mapping plot to Clipboard";
		this.copyAcoustMapToClipboardToolStripMenuItem.Click += new System.EventHandler(this.copyToClipboardToolStripMenuItem_Click);
		// 
		// copyFrRespToClipboardToolStripMenuItem
		// 
		this.copyFrRespToClipboardToolStripMenuItem.Name = "copyFrRespToClipboardToolStripMenuItem";
		this.copyFrRespToClipboardToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
		this.copyFrRespToClipboardToolStripMenuItem.Text = "Copy Frequency Response graph to Clipboard";
		this.copyFrRespToClipboardToolStripMenuItem.Click += new System.EventHandler(this.copyFrRespToClipboardToolStripMenuItem_Click);
		// 
		// copySuspToClipboardToolStripMenuItem
		// 
		this.copySuspToClipboardToolStripMenuItem.Name = "copySuspToClipboardToolStripMenuItem";
		this.copySuspToClipboardToolStripMenuItem.Size = new System.Drawing.Size(316, 22);
		this.copySuspToClipboardToolStripMenuItem.Text = "Copy Suspension Detail view to Clipboard";
		this.copySuspToClipboardToolStripMenuItem.Click += new System.EventHandler(this.copyToClipboardToolStripMenuItem1_Click);
		// 
		// toolsToolStripMenuItem
		// 
		this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.optionsToolStripMenuItem});
		this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
		this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
		this.toolsToolStripMenuItem.Text = "&Tools";
		// 
		// optionsToolStripMenuItem
		// 
		this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
		this.optionsToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
		this.optionsToolStripMenuItem.Text = "&Options";
		this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
		// 
		// helpToolStripMenuItem
		// 
		this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.VRXLACHelpToolStripMenuItem,
				this.VRXPassiveToolStripMenuItem,
				this.VRXPoweredToolStripMenuItem,
				this.toolStripSeparator17,
				this.aboutToolStripMenuItem});
		this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
		this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
		this.helpToolStripMenuItem.Text = "&Help";
		// 
		// VRXLACHelpToolStripMenuItem
		// 
		this.VRXLACHelpToolStripMenuItem.Name = "VRXLACHelpToolStripMenuItem";
		this.VRXLACHelpToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
		this.VRXLACHelpToolStripMenuItem.Text = "VRX LAC Help";
		this.VRXLACHelpToolStripMenuItem.Click += new System.EventHandler(this.vRXLACHelpToolStripMenuItem_Click);
		// 
		// VRXPassiveToolStripMenuItem
		// 
		this.VRXPassiveToolStripMenuItem.Name = "VRXPassiveToolStripMenuItem";
		this.VRXPassiveToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
		this.VRXPassiveToolStripMenuItem.Text = "VRX Passive User\'s Guide";
		this.VRXPassiveToolStripMenuItem.Click += new System.EventHandler(this.VRXPassiveToolStripMenuItem_Click);
		// 
		// VRXPoweredToolStripMenuItem
		// 
		this.VRXPoweredToolStripMenuItem.Name = "VRXPoweredToolStripMenuItem";
		this.VRXPoweredToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
		this.VRXPoweredToolStripMenuItem.Text = "VRX Powered User\'s Guide";
		this.VRXPoweredToolStripMenuItem.Click += new System.EventHandler(this.VRXPoweredToolStripMenuItem_Click);
		// 
		// toolStripSeparator17
		// 
		this.toolStripSeparator17.Name = "toolStripSeparator17";
		this.toolStripSeparator17.Size = new System.Drawing.Size(209, 6);
		// 
		// aboutToolStripMenuItem
		// 
		this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
		this.aboutToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
		this.aboutToolStripMenuItem.Text = "&About...";
		this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
		// 
		// tabCntrMain
		// 
		this.tabCntrMain.Controls.Add(this.tabMapping);
		this.tabCntrMain.Controls.Add(this.tabArrayConf);
		this.tabCntrMain.Location = new System.Drawing.Point(0, 50);
		this.tabCntrMain.Margin = new System.Windows.Forms.Padding(2);
		this.tabCntrMain.Name = "tabCntrMain";
		this.tabCntrMain.SelectedIndex = 0;
		this.tabCntrMain.Size = new System.Drawing.Size(1021, 662);
		this.tabCntrMain.TabIndex = 0;
		this.tabCntrMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabCntrMain_KeyDown);
		// 
		// tabMapping
		// 
		this.tabMapping.BackColor = System.Drawing.SystemColors.Control;
		this.tabMapping.Controls.Add(this.pictureBox3);
		this.tabMapping.Controls.Add(this.Arr1FlownM);
		this.tabMapping.Controls.Add(this.doubleBufferPanel1);
		this.tabMapping.Controls.Add(this.cbLink);
		this.tabMapping.Controls.Add(this.chbRel);
		this.tabMapping.Controls.Add(this.panelLegendText);
		this.tabMapping.Controls.Add(this.grbRoomDef);
		this.tabMapping.Controls.Add(this.tbProjectM);
		this.tabMapping.Controls.Add(this.lblProjectM);
		this.tabMapping.Controls.Add(this.pictureBox2);
		this.tabMapping.Controls.Add(this.lblVerM);
		this.tabMapping.Controls.Add(this.cbLockSp);
		this.tabMapping.Controls.Add(this.cbLockPlanes);
		this.tabMapping.Controls.Add(this.cbRays);
		this.tabMapping.Controls.Add(this.lblSmooth);
		this.tabMapping.Controls.Add(this.lblPos);
		this.tabMapping.Controls.Add(this.grbFreq);
		this.tabMapping.Controls.Add(this.pbProgress);
		this.tabMapping.Controls.Add(this.hsbSmooth);
		this.tabMapping.Controls.Add(this.Arr2GroundM);
		this.tabMapping.Controls.Add(this.lblSPLzoom);
		this.tabMapping.Controls.Add(this.vsbFreqSub);
		this.tabMapping.Controls.Add(this.hsbZoom);
		this.tabMapping.Controls.Add(this.Arr2FlownM);
		this.tabMapping.Controls.Add(this.grbGrType);
		this.tabMapping.Controls.Add(this.vsbFreqTop);
		this.tabMapping.Controls.Add(this.doubleBufferPanel4);
		this.tabMapping.Controls.Add(this.lblTopHP);
		this.tabMapping.Controls.Add(this.cbFreqTop);
		this.tabMapping.Controls.Add(this.Arr1GroundM);
		this.tabMapping.Controls.Add(this.cbFreqSub);
		this.tabMapping.Controls.Add(this.lblFrRange);
		this.tabMapping.Controls.Add(this.lblProgress);
		this.tabMapping.Controls.Add(this.panFRtxt);
		this.tabMapping.Controls.Add(this.lblSubLP);
		this.tabMapping.Controls.Add(this.label10);
		this.tabMapping.Controls.Add(this.panelText);
		this.tabMapping.Controls.Add(this.pnlArr2M);
		this.tabMapping.Controls.Add(this.pnlArr1M);
		this.tabMapping.Location = new System.Drawing.Point(4, 22);
		this.tabMapping.Name = "tabMapping";
		this.tabMapping.Padding = new System.Windows.Forms.Padding(3);
		this.tabMapping.Size = new System.Drawing.Size(1013, 636);
		this.tabMapping.TabIndex = 0;
		this.tabMapping.Text = "Acoustical Mapping";
		this.tabMapping.Enter += new System.EventHandler(this.tabMapping_Enter);
		// 
		// pictureBox3
		// 
		this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
		this.pictureBox3.Location = new System.Drawing.Point(132, 51);
		this.pictureBox3.Name = "pictureBox3";
		this.pictureBox3.Size = new System.Drawing.Size(199, 38);
		this.pictureBox3.TabIndex = 975;
		this.pictureBox3.TabStop = false;
		// 
		// cbLink
		// 
		this.cbLink.AutoSize = true;
		this.cbLink.Enabled = false;
		this.cbLink.Location = new System.Drawing.Point(956, 440);
		this.cbLink.Name = "cbLink";
		this.cbLink.Size = new System.Drawing.Size(46, 17);
		this.cbLink.TabIndex = 974;
		this.cbLink.Text = "Link";
		this.cbLink.UseVisualStyleBackColor = true;
		this.cbLink.Visible = false;
		// 
		// chbRel
		// 
		this.chbRel.AutoSize = true;
		this.chbRel.Location = new System.Drawing.Point(949, 120);
		this.chbRel.Margin = new System.Windows.Forms.Padding(0);
		this.chbRel.Name = "chbRel";
		this.chbRel.Size = new System.Drawing.Size(58, 17);
		this.chbRel.TabIndex = 973;
		this.chbRel.Text = "Rel dB";
		this.chbRel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
		this.chbRel.UseVisualStyleBackColor = true;
		this.chbRel.CheckedChanged += new System.EventHandler(this.chbRel_CheckedChanged);
		// 
		// grbRoomDef
		// 
		this.grbRoomDef.Controls.Add(this.label39);
		this.grbRoomDef.Controls.Add(this.label38);
		this.grbRoomDef.Controls.Add(this.label36);
		this.grbRoomDef.Controls.Add(this.label37);
		this.grbRoomDef.Controls.Add(this.tbArr1BotX);
		this.grbRoomDef.Controls.Add(this.tbArr1BotY);
		this.grbRoomDef.Controls.Add(this.tbArr2BotX);
		this.grbRoomDef.Controls.Add(this.tbArr2TopX);
		this.grbRoomDef.Controls.Add(this.tbArr1TopX);
		this.grbRoomDef.Controls.Add(this.tbArr2BotY);
		this.grbRoomDef.Controls.Add(this.tbArr1TopY);
		this.grbRoomDef.Controls.Add(this.tbArr2TopY);
		this.grbRoomDef.Controls.Add(this.tbSLockY);
		this.grbRoomDef.Controls.Add(this.label9);
		this.grbRoomDef.Controls.Add(this.label7);
		this.grbRoomDef.Controls.Add(this.label6);
		this.grbRoomDef.Controls.Add(this.label8);
		this.grbRoomDef.Controls.Add(this.lblSpBot);
		this.grbRoomDef.Controls.Add(this.rbDistAngle);
		this.grbRoomDef.Controls.Add(this.rbCoords);
		this.grbRoomDef.Controls.Add(this.tbHeightRrPl4);
		this.grbRoomDef.Controls.Add(this.tbHeightRrPl3);
		this.grbRoomDef.Controls.Add(this.tbHeightRrPl2);
		this.grbRoomDef.Controls.Add(this.tbDistRrPl4);
		this.grbRoomDef.Controls.Add(this.tbHeightFrPl4);
		this.grbRoomDef.Controls.Add(this.tbDistFrPl4);
		this.grbRoomDef.Controls.Add(this.tbDistRrPl3);
		this.grbRoomDef.Controls.Add(this.tbHeightFrPl3);
		this.grbRoomDef.Controls.Add(this.tbDistFrPl3);
		this.grbRoomDef.Controls.Add(this.tbDistRrPl2);
		this.grbRoomDef.Controls.Add(this.tbHeightFrPl2);
		this.grbRoomDef.Controls.Add(this.tbDistFrPl2);
		this.grbRoomDef.Controls.Add(this.tbHeightRrPl1);
		this.grbRoomDef.Controls.Add(this.tbSLockX);
		this.grbRoomDef.Controls.Add(this.lblSp);
		this.grbRoomDef.Controls.Add(this.lblSLockMes);
		this.grbRoomDef.Controls.Add(this.label3);
		this.grbRoomDef.Controls.Add(this.lblSLock);
		this.grbRoomDef.Controls.Add(this.tbHeightFrPl1);
		this.grbRoomDef.Controls.Add(this.tbDistFrPl1);
		this.grbRoomDef.Controls.Add(this.tbDistRrPl1);
		this.grbRoomDef.Controls.Add(this.lblPl4);
		this.grbRoomDef.Controls.Add(this.lblPl3);
		this.grbRoomDef.Controls.Add(this.lblPl2);
		this.grbRoomDef.Controls.Add(this.label81);
		this.grbRoomDef.Controls.Add(this.label84);
		this.grbRoomDef.Controls.Add(this.lblPl1);
		this.grbRoomDef.Controls.Add(this.label90);
		this.grbRoomDef.Controls.Add(this.label82);
		this.grbRoomDef.Controls.Add(this.label88);
		this.grbRoomDef.Controls.Add(this.label83);
		this.grbRoomDef.Controls.Add(this.label14);
		this.grbRoomDef.Controls.Add(this.lblRearY);
		this.grbRoomDef.Controls.Add(this.lblFrontY);
		this.grbRoomDef.Controls.Add(this.lblRearX);
		this.grbRoomDef.Controls.Add(this.lblFrontX);
		this.grbRoomDef.Location = new System.Drawing.Point(478, 0);
		this.grbRoomDef.Name = "grbRoomDef";
		this.grbRoomDef.Size = new System.Drawing.Size(527, 118);
		this.grbRoomDef.TabIndex = 955;
		this.grbRoomDef.TabStop = false;
		this.grbRoomDef.Text = "Room Dimensions";
		// 
		// label39
		// 
		this.label39.AutoSize = true;
		this.label39.Location = new System.Drawing.Point(215, 8);
		this.label39.Name = "label39";
		this.label39.Size = new System.Drawing.Size(40, 13);
		this.label39.TabIndex = 981;
		this.label39.Text = "Array 2";
		// 
		// label38
		// 
		this.label38.AutoSize = true;
		this.label38.Location = new System.Drawing.Point(141, 8);
		this.label38.Name = "label38";
		this.label38.Size = new System.Drawing.Size(40, 13);
		this.label38.TabIndex = 980;
		this.label38.Text = "Array 1";
		// 
		// label36
		// 
		this.label36.AutoSize = true;
		this.InitializeComponentPart2();
		this.InitializeComponentPart3();
		this.InitializeComponentPart4();
		this.InitializeComponentPart5();
		this.InitializeComponentPart6();
	}
}
}
