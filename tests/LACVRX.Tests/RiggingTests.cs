using System;
using System.Windows.Forms;
using Xunit;

using static LACVRX.Tests.FormAccess;

namespace LACVRX.Tests
{
	// The Array Configuration tab driven as the user does: set a control, run its handler, read
	// the rigging labels.
	public class RiggingTests
	{
		const double Deg = Math.PI / 180;

		static ZALROTO.LACVRX Start()
		{
			var form = Shown();
			var tabs = form.Get<TabControl>("tabCntrMain");
			tabs.SelectedTab = form.Get<TabPage>("tabArrayConf");
			form.Raise("tabArrayConf_Enter", tabs);
			Application.DoEvents();
			return form;
		}

		// Closing saves the units to the user settings, so they go back to feet first.
		static void Finish(ZALROTO.LACVRX form)
		{
			form.Set("nUnits", 1);
			CloseUnchanged(form);
			form.Dispose();
		}

		static void Type(ZALROTO.LACVRX form, string box, string text)
		{
			var tb = form.Get<TextBox>(box);
			tb.Text = text;
			form.Raise(box + "_Leave", tb);
		}

		static string Label(ZALROTO.LACVRX form, string name)
		{
			return form.Get<Label>(name).Text;
		}

		static float Spec(ZALROTO.LACVRX form, string name)
		{
			return Convert.ToSingle(form.Get<object>("data").Get<object>(name));
		}

		[Fact]
		public void FlownArray_GivesWeightsAndPointLoadsFromCabinetData()
		{
			var form = Start();
			form.Get<ComboBox>("cbArr1Box1C").SelectedIndex = 0; // 932LAP
			Type(form, "tbArr1AngleC", "-10");
			Type(form, "tbCableWeight", "20");
			form.Get<ComboBox>("cbRearPoint").SelectedIndex = 3; // hole 5
			Type(form, "tbArr1BoxNumC", "3");

			// Cabinets from Data: each hangs from the front bottom corner of the one above, turned
			// 15 degrees further down, its centre of gravity CGdiag from its top front corner.
			double w = Spec(form, "BoxWeight_932LAP"), h = Spec(form, "BHeight_932LAP");
			double diag = Spec(form, "CGdiag_932LAP"), ang = Convert.ToDouble(form.Get<object>("data").Get<object>("CGang_932LAP"));
			double sa = -10, px = 0, moment = 0;
			for (int j = 0; j < 3; j++)
			{
				double a = (sa - 15 * j) * Deg;
				moment += w * (px - diag * Math.Cos(a + ang));
				px += h * Math.Sin(a);
			}
			// The code's array frame: 13 lbs with its centre 0.8408 ft back, 25/12 ft deep and 1/6 ft
			// high; the cable weighs at the frame's rear end. Both lie along the frame, tilted like
			// the top box (splay angle + 7.5).
			double frame = 13, cable = 20, depth = 25.0 / 12, f = (sa + 7.5) * Deg;
			double cw = (0.84083337 * frame + depth * cable) / (frame + cable);
			moment += (frame + cable) * (-(1.0 / 12) * Math.Sin(f) - cw * Math.Cos(f));
			double total = 3 * w + frame + cable;
			double cgx = moment / total;
			// Frame holes 1 and 5, 1/12 ft below the frame top, turned the other way round.
			double r = -f, holeY = 1.0 / 12;
			double front = -(1.0 / 12 * Math.Cos(r) - holeY * Math.Sin(r));
			double rear = -((14.0 / 12 + 3 * 5.0 / 24) * Math.Cos(r) - holeY * Math.Sin(r));
			double frontLoad = total * (cgx - rear) / (front - rear);

			Assert.Equal(3 * w, form.Get<float>("TotalBoxWeight1"));
			Assert.Equal("189 lbs", Label(form, "lblTotalWeightSusp"));
			Assert.Equal((int)(frontLoad + 0.5) + " lbs", Label(form, "lblFrFigPntLoad"));
			Assert.Equal((int)(total - frontLoad + 0.5) + " lbs", Label(form, "lblRrFigPntLoad"));
			Assert.Equal((front - rear).ToString("F01") + " ft", Label(form, "lblRigPntSpan"));
			Assert.Equal("", form.Get<string>("ErrMessage"));
			Finish(form);
		}

		[Fact]
		public void FrameOptions_AddFrameWeightAndGivePointLoadsOnlyOnTheArrayFrame()
		{
			var form = Start();
			var cbFrame = form.Get<ComboBox>("cbFrame");
			float boxes = 4 * Spec(form, "BoxWeight_932LA_1");

			cbFrame.SelectedIndex = 1; // Eyebolt: no frame, no pick points
			Assert.Equal(boxes + " lbs", Label(form, "lblTotalWeightSusp"));
			Assert.Equal("", Label(form, "lblFrFigPntLoad") + Label(form, "lblRigPntSpan"));
			Assert.False(form.Get<ComboBox>("cbRearPoint").Enabled);
			Assert.False(form.Get<GroupBox>("grbSinglePnt").Enabled);

			cbFrame.SelectedIndex = 2; // Eyebolt + array frame underneath
			Assert.Equal(boxes + 13 + " lbs", Label(form, "lblTotalWeightSusp"));
			Assert.Equal("", Label(form, "lblFrFigPntLoad"));

			cbFrame.SelectedIndex = 0; // Array frame with front and rear points
			Assert.Equal(boxes + 13 + " lbs", Label(form, "lblTotalWeightSusp"));
			Assert.NotEqual("", Label(form, "lblFrFigPntLoad"));
			Assert.Equal("1.9 ft", Label(form, "lblRigPntSpan"));
			Assert.True(form.Get<ComboBox>("cbRearPoint").Enabled);
			Assert.True(form.Get<GroupBox>("grbSinglePnt").Enabled);
			Finish(form);
		}

		[Fact]
		public void SinglePoint_DropsPointLoadsAndHangsThePickOverTheCentreOfGravity()
		{
			var form = Start();
			form.Get<RadioButton>("rbSinglePointYes").Checked = true;
			Assert.False(form.Get<bool>("bDualPoints1"));
			Assert.Equal("", Label(form, "lblFrFigPntLoad") + Label(form, "lblRrFigPntLoad") + Label(form, "lblRigPntSpan"));
			Assert.False(form.Get<ComboBox>("cbRearPoint").Enabled);
			Assert.Equal("197 lbs", Label(form, "lblTotalWeightSusp"));
			form.Get<Panel>("panelPlotA").Refresh();
			Assert.Equal(form.Get<float>("CGXaxis1"), form.Get<float>("SinglePointaxisX1"));

			form.Get<RadioButton>("rbSinglePointNo").Checked = true;
			Assert.True(form.Get<bool>("bDualPoints1"));
			Assert.Equal("61 lbs", Label(form, "lblFrFigPntLoad"));
			Assert.Equal("136 lbs", Label(form, "lblRrFigPntLoad"));
			Finish(form);
		}

		[Fact]
		public void DesignFactor_StartsAtFiveToOneAndTenToOneRefusesFour932LAP()
		{
			var form = Start();
			Assert.True(form.Get<RadioButton>("rbDF5_1").Checked);
			form.Get<ComboBox>("cbArr1Box1C").SelectedIndex = 0; // 4 x 932LAP on the array frame
			Assert.Equal("", form.Get<string>("ErrMessage"));

			form.Get<RadioButton>("rbDF10_1").Checked = true;
			Assert.Equal("Total Weight Exceeds Load Limit", form.Get<string>("ErrMessage"));

			form.Get<RadioButton>("rbDF7_1").Checked = true;
			Assert.Equal("", form.Get<string>("ErrMessage"));
			Finish(form);
		}

		[Fact]
		public void BoxCount_RefusesTextThatIsNoCountInRange()
		{
			var form = Start();
			Assert.Equal("ERROR", Dismissed(() => Type(form, "tbArr1BoxNumC", "x")));
			Assert.Equal(4, form.Get<int>("nArr1BoxNum"));

			Assert.Equal("WRONG NUMBER OF BOXES!", Dismissed(() => Type(form, "tbArr1BoxNumC", "9")));
			Assert.Equal("4", form.Get<TextBox>("tbArr1BoxNumC").Text);
			Assert.Equal(4, form.Get<int>("nArr1BoxNum"));
			Assert.Equal("197 lbs", Label(form, "lblTotalWeightSusp"));
			Finish(form);
		}

		[Fact]
		public void CableWeight_BelongsToTheArraySelectedByItsLamp()
		{
			var form = Start();
			var left = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);
			Type(form, "tbCableWeight", "50");
			Assert.Equal("247 lbs", Label(form, "lblTotalWeightSusp"));

			form.Call("Arr2LampC_MouseClick", form.Get<Control>("Arr2LampC"), left);
			Assert.Equal("0", form.Get<TextBox>("tbCableWeight").Text);
			Assert.Equal("197 lbs", Label(form, "lblTotalWeightSusp"));

			form.Call("Arr1LampC_MouseClick", form.Get<Control>("Arr1LampC"), left);
			Assert.Equal("50", form.Get<TextBox>("tbCableWeight").Text);
			Assert.Equal(0f, form.Get<float>("CableWeight2"));
			Finish(form);
		}

		[Fact]
		public void GroundStack_IsGroundSupportedAndKeepsIts932LAPThroughFlown()
		{
			var form = Start();
			var left = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);
			form.Call("Arr1Ground_MouseClick", form.Get<Control>("Arr1GroundC"), left);
			Assert.Equal("Ground Supported", Label(form, "lblFrPntMsg"));
			Assert.Equal("0 ft", Label(form, "lblRigPntSpan"));

			form.Get<ComboBox>("cbArr1Box1C").SelectedIndex = 0; // 932LAP
			form.Call("Arr1Flown_MouseClick", form.Get<Control>("Arr1FlownC"), left);
			form.Call("Arr1Ground_MouseClick", form.Get<Control>("Arr1GroundC"), left);
			Assert.Equal("932LAP", form.Get<ComboBox>("cbArr1Box1C").SelectedItem);
			Assert.Equal("932LAP", form.Get<ComboBox>("cbArr1Box2C").SelectedItem);

			// Two subwoofers stand at one angle, so each has its centre of gravity at the same place
			// in its cabinet.
			Type(form, "tbArr1SubNumC", "2");
			var cgX = form.Get<float[]>("XgravityX1");
			var cgY = form.Get<float[]>("XgravityY1");
			var corner = form.Get<System.Drawing.PointF[,]>("BoxesCoords1");
			int s = form.Get<int>("nArr1BoxNumGr");
			Assert.Equal(cgX[s] - corner[s, 0].X, cgX[s + 1] - corner[s + 1, 0].X, 4);
			Assert.Equal(cgY[s] - corner[s, 0].Y, cgY[s + 1] - corner[s + 1, 0].Y, 4);
			Finish(form);
		}

		[Fact]
		public void Array2Angle_RepaintsTheSinglePointMarkerOfArray2()
		{
			var form = Start();
			var left = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);
			form.Call("Arr2LampC_MouseClick", form.Get<Control>("Arr2LampC"), left);
			form.Get<RadioButton>("rbSinglePointYes").Checked = true;
			int paints = 0;
			form.Get<Control>("panelTopFrame").Paint += (o, e) => paints++;

			Type(form, "tbArr2AngleC", "10");
			Assert.True(paints > 0);
			Finish(form);
		}

		[Fact]
		public void BothFrames_EachArrayMeasuresItsOwnLastBox()
		{
			var form = Start();
			var cbFrame = form.Get<ComboBox>("cbFrame");
			cbFrame.SelectedIndex = 3; // Both frames, the lower one under the last box
			Type(form, "tbArr1AngleC", "-14");
			form.Call("Arr2LampC_MouseClick", form.Get<Control>("Arr2LampC"), new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
			cbFrame.SelectedIndex = 3;
			Type(form, "tbArr2AngleC", "-14");

			// Array 2 set up like array 1 measures the same.
			float height1 = form.Get<float>("ArrayHeight1"), depth1 = form.Get<float>("ArrayDepth1");
			Assert.Equal(height1, form.Get<float>("ArrayHeight2"));
			Assert.Equal(depth1, form.Get<float>("ArrayDepth2"));

			// Another box count on array 2 leaves array 1's figures as they were.
			Type(form, "tbArr2BoxNumC", "2");
			Assert.Equal(height1, form.Get<float>("ArrayHeight1"));
			Assert.Equal(depth1, form.Get<float>("ArrayDepth1"));

			// Flown subwoofers add no splay, so the lower frame's holes under three 918S lie alike
			// in both arrays.
			foreach (int a in new[] { 2, 1 })
			{
				form.Get<ComboBox>("cbArr" + a + "Box1C").SelectedIndex = 4; // 918S
				Type(form, "tbArr" + a + "BoxNumC", "3");
				form.Get<ComboBox>("cbArr" + a + "Box2C").SelectedIndex = 1; // 918S
				form.Get<ComboBox>("cbArr" + a + "Box3C").SelectedIndex = 1;
				cbFrame.SelectedIndex = 3;
				form.Get<Control>("panelPlotA").Refresh();
				form.Call("Arr1LampC_MouseClick", form.Get<Control>("Arr1LampC"), new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
			}
			Assert.Equal(form.Get<float[]>("BHX1"), form.Get<float[]>("BHX2"));
			Assert.Equal(form.Get<float[]>("BHY1"), form.Get<float[]>("BHY2"));
			Finish(form);
		}

		[Fact]
		public void MetricUnits_ShowKilogramsAndMetres()
		{
			var form = Start();
			var dlg = form.Get<ZALROTO.DlgOptions>("DlgOpt");
			dlg.nUnits = 2;
			form.Call("DlgOpt_Apply", dlg, EventArgs.Empty);
			Assert.Equal((int)(197 / 2.2046 + 0.5) + " kg", Label(form, "lblTotalWeightSusp"));
			Assert.Equal((int)(form.Get<float>("FrFigPntLoad1") / 2.2046 + 0.5) + " kg", Label(form, "lblFrFigPntLoad"));
			Assert.Equal((form.Get<float>("ArrayHeight1") / 3.281f).ToString("F02") + " m", Label(form, "lblArrayHeight"));
			Assert.Equal("(kg)", Label(form, "lblCableWeight"));

			// A ground stack without subs or pole is drawn in metres with its frame's holes too.
			form.Call("Arr1Ground_MouseClick", form.Get<Control>("Arr1GroundC"), new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
			Type(form, "tbArr1SubNumC", "0");
			form.Get<RadioButton>("rbArr1GrStC").Checked = true;
			var panel = form.Get<Panel>("panelPlotA");
			using (var view = new System.Drawing.Bitmap(panel.Width, panel.Height))
			{
				using (var g = System.Drawing.Graphics.FromImage(view))
				{
					g.Clear(System.Drawing.Color.White);
					form.Call("panelPlotA_Paint", panel, new PaintEventArgs(g, panel.ClientRectangle));
				}
				float m2Ft = form.Get<float>("m2Ft");
				int x = (int)((form.Get<float[]>("THX1")[0] / m2Ft - form.Get<float>("XminPl")) * form.Get<float>("Wgr"));
				int y = (int)((form.Get<float>("YmaxPl") - form.Get<float[]>("THY1")[0] / m2Ft) * form.Get<float>("Hgr"));
				Assert.True(view.GetPixel(x, y).GetBrightness() < 0.5f);
			}
			Finish(form);
		}
	}
}
