/*
 * Lays out the Array 1 and Array 2 status strips with click handlers, then sets form size, icon,
 * title and events, and resumes all layouts.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;

namespace ZALROTO
{
	public partial class LACVRX : System.Windows.Forms.Form
	{
		#region  InitializeComponentNavigation 
		/// <summary>
		/// Resumes layout and ends initialization for every container, so it must follow all other
		/// control setup.
		/// </summary>
		private void InitializeComponentPart6() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LACVRX));
			label110.Location = new System.Drawing.Point(89, 3);
			label110.Name = "label110";
			label110.Size = new System.Drawing.Size(187, 15);
			label110.TabIndex = 1;
			label110.Text = "Top Frame Attachment Location";
			//
			//doubleBufferPanel5
			//
			doubleBufferPanel5.BackColor = System.Drawing.Color.White;
			doubleBufferPanel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			doubleBufferPanel5.Controls.Add(this.Arr1LampC);
			doubleBufferPanel5.Controls.Add(this.lblArray1C);
			doubleBufferPanel5.Location = new System.Drawing.Point(16, 116);
			doubleBufferPanel5.Name = "doubleBufferPanel5";
			doubleBufferPanel5.Size = new System.Drawing.Size(60, 21);
			doubleBufferPanel5.TabIndex = 973;
			//
			//Arr1LampC
			//
			Arr1LampC.BackColor = System.Drawing.Color.Green;
			Arr1LampC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			Arr1LampC.Location = new System.Drawing.Point(44, -1);
			Arr1LampC.Name = "Arr1LampC";
			Arr1LampC.Size = new System.Drawing.Size(15, 21);
			Arr1LampC.TabIndex = 1;
			Arr1LampC.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Arr1LampC_MouseClick);
			//
			//lblArray1C
			//
			lblArray1C.AutoSize = true;
			lblArray1C.Location = new System.Drawing.Point(4, 3);
			lblArray1C.Name = "lblArray1C";
			lblArray1C.Size = new System.Drawing.Size(40, 13);
			lblArray1C.TabIndex = 1;
			lblArray1C.Text = "Array 1";
			lblArray1C.MouseClick += new System.Windows.Forms.MouseEventHandler(this.labelArray1C_MouseClick);
			//
			//Arr1FlownC
			//
			Arr1FlownC.BackColor = System.Drawing.Color.Khaki;
			Arr1FlownC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			Arr1FlownC.Controls.Add(this.lblArr1FlownC);
			Arr1FlownC.Location = new System.Drawing.Point(123, 116);
			Arr1FlownC.Name = "Arr1FlownC";
			Arr1FlownC.Size = new System.Drawing.Size(70, 22);
			Arr1FlownC.TabIndex = 971;
			//
			//lblArr1FlownC
			//
			lblArr1FlownC.AutoSize = true;
			lblArr1FlownC.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			lblArr1FlownC.Location = new System.Drawing.Point(4, 0);
			lblArr1FlownC.Name = "lblArr1FlownC";
			lblArr1FlownC.Size = new System.Drawing.Size(55, 20);
			lblArr1FlownC.TabIndex = 2;
			lblArr1FlownC.Text = "FLOWN";
			lblArr1FlownC.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblArr1Fl_MouseClick);
			//
			//Arr1GroundC
			//
			Arr1GroundC.BackColor = System.Drawing.Color.White;
			Arr1GroundC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			Arr1GroundC.Controls.Add(this.lblArr1GroundC);
			Arr1GroundC.Location = new System.Drawing.Point(192, 116);
			Arr1GroundC.Name = "Arr1GroundC";
			Arr1GroundC.Size = new System.Drawing.Size(70, 22);
			Arr1GroundC.TabIndex = 972;
			//
			//lblArr1GroundC
			//
			lblArr1GroundC.AutoSize = true;
			lblArr1GroundC.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			lblArr1GroundC.Location = new System.Drawing.Point(2, 0);
			lblArr1GroundC.Name = "lblArr1GroundC";
			lblArr1GroundC.Size = new System.Drawing.Size(65, 20);
			lblArr1GroundC.TabIndex = 4;
			lblArr1GroundC.Text = "GROUND";
			lblArr1GroundC.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblArr1Gr_MouseClick);
			//
			//Arr2GroundC
			//
			Arr2GroundC.BackColor = System.Drawing.Color.White;
			Arr2GroundC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			Arr2GroundC.Controls.Add(this.lblArr2GroundC);
			Arr2GroundC.Location = new System.Drawing.Point(192, 369);
			Arr2GroundC.Name = "Arr2GroundC";
			Arr2GroundC.Size = new System.Drawing.Size(70, 22);
			Arr2GroundC.TabIndex = 977;
			Arr2GroundC.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Arr2Ground_MouseClick);
			//
			//lblArr2GroundC
			//
			lblArr2GroundC.AutoSize = true;
			lblArr2GroundC.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			lblArr2GroundC.Location = new System.Drawing.Point(2, 0);
			lblArr2GroundC.Name = "lblArr2GroundC";
			lblArr2GroundC.Size = new System.Drawing.Size(65, 20);
			lblArr2GroundC.TabIndex = 0;
			lblArr2GroundC.Text = "GROUND";
			lblArr2GroundC.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblArr2GroundM_MouseClick);
			//
			//Arr2FlownC
			//
			Arr2FlownC.BackColor = System.Drawing.Color.Khaki;
			Arr2FlownC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			Arr2FlownC.Controls.Add(this.lblArr2FlownC);
			Arr2FlownC.Location = new System.Drawing.Point(123, 369);
			Arr2FlownC.Name = "Arr2FlownC";
			Arr2FlownC.Size = new System.Drawing.Size(70, 22);
			Arr2FlownC.TabIndex = 976;
			Arr2FlownC.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Arr2Flown_MouseClick);
			//
			//lblArr2FlownC
			//
			lblArr2FlownC.AutoSize = true;
			lblArr2FlownC.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			lblArr2FlownC.Location = new System.Drawing.Point(4, 0);
			lblArr2FlownC.Name = "lblArr2FlownC";
			lblArr2FlownC.Size = new System.Drawing.Size(55, 20);
			lblArr2FlownC.TabIndex = 0;
			lblArr2FlownC.Text = "FLOWN";
			lblArr2FlownC.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblArr2Flown_MouseClick);
			//
			//doubleBufferPanel7
			//
			doubleBufferPanel7.BackColor = System.Drawing.Color.White;
			doubleBufferPanel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			doubleBufferPanel7.Controls.Add(this.Arr2LampC);
			doubleBufferPanel7.Controls.Add(this.lblArray2C);
			doubleBufferPanel7.Location = new System.Drawing.Point(16, 369);
			doubleBufferPanel7.Name = "doubleBufferPanel7";
			doubleBufferPanel7.Size = new System.Drawing.Size(60, 21);
			doubleBufferPanel7.TabIndex = 975;
			//
			//Arr2LampC
			//
			Arr2LampC.BackColor = System.Drawing.Color.Green;
			Arr2LampC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			Arr2LampC.Location = new System.Drawing.Point(44, -1);
			Arr2LampC.Name = "Arr2LampC";
			Arr2LampC.Size = new System.Drawing.Size(15, 21);
			Arr2LampC.TabIndex = 1;
			Arr2LampC.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Arr2LampC_MouseClick);
			//
			//lblArray2C
			//
			lblArray2C.AutoSize = true;
			lblArray2C.Location = new System.Drawing.Point(4, 3);
			lblArray2C.Name = "lblArray2C";
			lblArray2C.Size = new System.Drawing.Size(40, 13);
			lblArray2C.TabIndex = 2;
			lblArray2C.Text = "Array 2";
			lblArray2C.MouseClick += new System.Windows.Forms.MouseEventHandler(this.labelArray2C_MouseClick);
			//
			//panelGroup1C
			//
			panelGroup1C.Location = new System.Drawing.Point(1, 99);
			panelGroup1C.Name = "panelGroup1C";
			panelGroup1C.Size = new System.Drawing.Size(10, 130);
			panelGroup1C.TabIndex = 976;
			panelGroup1C.Paint += new System.Windows.Forms.PaintEventHandler(this.panelGroup1C_Paint);
			panelGroup1C.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelGroup1C_MouseClick);
			//
			//panelGroup2C
			//
			panelGroup2C.Location = new System.Drawing.Point(1, 99);
			panelGroup2C.Name = "panelGroup2C";
			panelGroup2C.Size = new System.Drawing.Size(10, 130);
			panelGroup2C.TabIndex = 984;
			panelGroup2C.Paint += new System.Windows.Forms.PaintEventHandler(this.panelGroup2C_Paint);
			panelGroup2C.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelGroup2C_MouseClick);
			//
			//LACVRX
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1018, 709);
			this.Controls.Add(this.lblTestOnly);
			this.Controls.Add(this.tabCntrMain);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.toolStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "LACVRX";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "DRADETIA VRX Line Array Calculator";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LACVRX_FormClosing);
			this.Load += new System.EventHandler(this.LACVRX_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.tabCntrMain.ResumeLayout(false);
			this.tabMapping.ResumeLayout(false);
			this.tabMapping.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.grbRoomDef.ResumeLayout(false);
			this.grbRoomDef.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.grbFreq.ResumeLayout(false);
			this.grbFreq.PerformLayout();
			this.grbGrType.ResumeLayout(false);
			this.grbGrType.PerformLayout();
			this.contMenuFrResp.ResumeLayout(false);
			this.pnlArr2M.ResumeLayout(false);
			this.pnlArr2M.PerformLayout();
			this.panArrFr2M.ResumeLayout(false);
			this.panArrFr2M.PerformLayout();
			this.PanArr2GrM.ResumeLayout(false);
			this.PanArr2GrM.PerformLayout();
			this.panArr2Box7.ResumeLayout(false);
			this.panArr2Box7.PerformLayout();
			this.panArr2Box6.ResumeLayout(false);
			this.panArr2Box6.PerformLayout();
			this.panArr2Box5.ResumeLayout(false);
			this.panArr2Box5.PerformLayout();
			this.panArr2Box4.ResumeLayout(false);
			this.panArr2Box4.PerformLayout();
			this.panArr2Box3.ResumeLayout(false);
			this.panArr2Box3.PerformLayout();
			this.panArr2Box2.ResumeLayout(false);
			this.panArr2Box2.PerformLayout();
			this.panArr2Box1.ResumeLayout(false);
			this.panArr2Box1.PerformLayout();
			this.pnlFrontRear2M.ResumeLayout(false);
			this.pnlFrontRear2M.PerformLayout();
			this.pnlArr1M.ResumeLayout(false);
			this.pnlArr1M.PerformLayout();
			this.panArrFr1M.ResumeLayout(false);
			this.panArrFr1M.PerformLayout();
			this.PanArr1GrM.ResumeLayout(false);
			this.PanArr1GrM.PerformLayout();
			this.panArr1Box7.ResumeLayout(false);
			this.panArr1Box7.PerformLayout();
			this.panArr1Box6.ResumeLayout(false);
			this.panArr1Box6.PerformLayout();
			this.panArr1Box5.ResumeLayout(false);
			this.panArr1Box5.PerformLayout();
			this.panArr1Box4.ResumeLayout(false);
			this.panArr1Box4.PerformLayout();
			this.panArr1Box3.ResumeLayout(false);
			this.panArr1Box3.PerformLayout();
			this.panArr1Box2.ResumeLayout(false);
			this.panArr1Box2.PerformLayout();
			this.panArr1Box1.ResumeLayout(false);
			this.panArr1Box1.PerformLayout();
			this.pnlFrontRear1M.ResumeLayout(false);
			this.pnlFrontRear1M.PerformLayout();
			this.tabArrayConf.ResumeLayout(false);
			this.tabArrayConf.PerformLayout();
			this.grbArray.ResumeLayout(false);
			this.grbArray.PerformLayout();
			this.grbFrame.ResumeLayout(false);
			this.grbFrame.PerformLayout();
			this.grbCable.ResumeLayout(false);
			this.grbCable.PerformLayout();
			this.grbSinglePnt.ResumeLayout(false);
			this.grbSinglePnt.PerformLayout();
			this.grbDFact.ResumeLayout(false);
			this.grbDFact.PerformLayout();
			this.grbNote.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.grbSusp.ResumeLayout(false);
			this.pnlArr1C.ResumeLayout(false);
			this.pnlArr1C.PerformLayout();
			this.panArrFr1C.ResumeLayout(false);
			this.panArrFr1C.PerformLayout();
			this.PanArr1GrC.ResumeLayout(false);
			this.PanArr1GrC.PerformLayout();
			this.pnlFrontRear1C.ResumeLayout(false);
			this.pnlFrontRear1C.PerformLayout();
			this.pnlArr2C.ResumeLayout(false);
			this.pnlArr2C.PerformLayout();
			this.panArrFr2C.ResumeLayout(false);
			this.panArrFr2C.PerformLayout();
			this.PanArr2GrC.ResumeLayout(false);
			this.PanArr2GrC.PerformLayout();
			this.pnlFrontRear2C.ResumeLayout(false);
			this.pnlFrontRear2C.PerformLayout();
			this.contMenuFR1.ResumeLayout(false);
			this.contMenuPlanes.ResumeLayout(false);
			this.contMenuSusp.ResumeLayout(false);
			this.contMenuGroup.ResumeLayout(false);
			this.Arr1FlownM.ResumeLayout(false);
			this.Arr1FlownM.PerformLayout();
			this.doubleBufferPanel1.ResumeLayout(false);
			this.doubleBufferPanel1.PerformLayout();
			this.panelLegendText.ResumeLayout(false);
			this.Arr2GroundM.ResumeLayout(false);
			this.Arr2GroundM.PerformLayout();
			this.Arr2FlownM.ResumeLayout(false);
			this.Arr2FlownM.PerformLayout();
			this.doubleBufferPanel4.ResumeLayout(false);
			this.doubleBufferPanel4.PerformLayout();
			this.Arr1GroundM.ResumeLayout(false);
			this.Arr1GroundM.PerformLayout();
			this.panFRtxt.ResumeLayout(false);
			this.panFRtxt.PerformLayout();
			this.panelText.ResumeLayout(false);
			this.panelRoom.ResumeLayout(false);
			this.panelRoom.PerformLayout();
			this.panelTextA.ResumeLayout(false);
			this.panelTextA.PerformLayout();
			this.panelPlotA.ResumeLayout(false);
			this.panelPlotA.PerformLayout();
			this.panelTopFrame.ResumeLayout(false);
			this.panelTopFrame.PerformLayout();
			this.doubleBufferPanel5.ResumeLayout(false);
			this.doubleBufferPanel5.PerformLayout();
			this.Arr1FlownC.ResumeLayout(false);
			this.Arr1FlownC.PerformLayout();
			this.Arr1GroundC.ResumeLayout(false);
			this.Arr1GroundC.PerformLayout();
			this.Arr2GroundC.ResumeLayout(false);
			this.Arr2GroundC.PerformLayout();
			this.Arr2FlownC.ResumeLayout(false);
			this.Arr2FlownC.PerformLayout();
			this.doubleBufferPanel7.ResumeLayout(false);
			this.doubleBufferPanel7.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
