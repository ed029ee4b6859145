using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Drawing.Printing;

namespace ZALROTO
{
    partial class LACVRX
    {
        /// <summary>
        /// Only each array's box 1 combo starts enabled; boxes 2 to 7 start disabled.
        /// </summary>
        private void InitializeComponentPart5()
        {

            this.lblArr1Box7C.Text = "7";
            this.lblArr1Box7C.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblArr1BoxC_MouseClick);
            // 
            // lblArr1Box6C
            // 
            this.lblArr1Box6C.AutoSize = true;
            this.lblArr1Box6C.Location = new System.Drawing.Point(11, 194);
            this.lblArr1Box6C.Name = "lblArr1Box6C";
            this.lblArr1Box6C.Size = new System.Drawing.Size(13, 13);
            this.lblArr1Box6C.TabIndex = 624;
            this.lblArr1Box6C.Text = "6";
            this.lblArr1Box6C.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblArr1BoxC_MouseClick);
            // 
            // lblArr1Box5C
            // 
            this.lblArr1Box5C.AutoSize = true;
            this.lblArr1Box5C.Location = new System.Drawing.Point(11, 175);
            this.lblArr1Box5C.Name = "lblArr1Box5C";
            this.lblArr1Box5C.Size = new System.Drawing.Size(13, 13);
            this.lblArr1Box5C.TabIndex = 623;
            this.lblArr1Box5C.Text = "5";
            this.lblArr1Box5C.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblArr1BoxC_MouseClick);
            // 
            // lblArr1Box4C
            // 
            this.lblArr1Box4C.AutoSize = true;
            this.lblArr1Box4C.Location = new System.Drawing.Point(11, 156);
            this.lblArr1Box4C.Name = "lblArr1Box4C";
            this.lblArr1Box4C.Size = new System.Drawing.Size(13, 13);
            this.lblArr1Box4C.TabIndex = 622;
            this.lblArr1Box4C.Text = "4";
            this.lblArr1Box4C.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblArr1BoxC_MouseClick);
            // 
            // lblArr1Box3C
            // 
            this.lblArr1Box3C.AutoSize = true;
            this.lblArr1Box3C.Location = new System.Drawing.Point(11, 137);
            this.lblArr1Box3C.Name = "lblArr1Box3C";
            this.lblArr1Box3C.Size = new System.Drawing.Size(13, 13);
            this.lblArr1Box3C.TabIndex = 621;
            this.lblArr1Box3C.Text = "3";
            this.lblArr1Box3C.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblArr1BoxC_MouseClick);
            // 
            // lblArr1Box2C
            // 
            this.lblArr1Box2C.AutoSize = true;
            this.lblArr1Box2C.Location = new System.Drawing.Point(11, 118);
            this.lblArr1Box2C.Name = "lblArr1Box2C";
            this.lblArr1Box2C.Size = new System.Drawing.Size(13, 13);
            this.lblArr1Box2C.TabIndex = 620;
            this.lblArr1Box2C.Text = "2";
            this.lblArr1Box2C.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblArr1BoxC_MouseClick);
            // 
            // lblArr1Box1C
            // 
            this.lblArr1Box1C.AutoSize = true;
            this.lblArr1Box1C.Location = new System.Drawing.Point(11, 99);
            this.lblArr1Box1C.Name = "lblArr1Box1C";
            this.lblArr1Box1C.Size = new System.Drawing.Size(13, 13);
            this.lblArr1Box1C.TabIndex = 619;
            this.lblArr1Box1C.Text = "1";
            this.lblArr1Box1C.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblArr1BoxC_MouseClick);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(5, 79);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(35, 13);
            this.label43.TabIndex = 618;
            this.label43.Text = "Box #";
            // 
            // cbArr1Box5C
            // 
            this.cbArr1Box5C.DropDownHeight = 100;
            this.cbArr1Box5C.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbArr1Box5C.Enabled = false;
            this.cbArr1Box5C.FormattingEnabled = true;
            this.cbArr1Box5C.IntegralHeight = false;
            this.cbArr1Box5C.Location = new System.Drawing.Point(52, 170);
            this.cbArr1Box5C.Name = "cbArr1Box5C";
            this.cbArr1Box5C.Size = new System.Drawing.Size(100, 21);
            this.cbArr1Box5C.TabIndex = 594;
            this.cbArr1Box5C.SelectedIndexChanged += new System.EventHandler(this.cbArr1Box2_SelectedIndexChanged);
            // 
            // vsbArr1AngleC
            // 
            this.vsbArr1AngleC.Location = new System.Drawing.Point(38, 17);
            this.vsbArr1AngleC.Maximum = 10;
            this.vsbArr1AngleC.Name = "vsbArr1AngleC";
            this.vsbArr1AngleC.Size = new System.Drawing.Size(20, 20);
            this.vsbArr1AngleC.TabIndex = 5;
            this.vsbArr1AngleC.Value = 10;
            this.vsbArr1AngleC.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbArr1Angle_Scroll);
            // 
            // vsbArr1BoxNumC
            // 
            this.vsbArr1BoxNumC.Location = new System.Drawing.Point(38, 36);
            this.vsbArr1BoxNumC.Maximum = 10;
            this.vsbArr1BoxNumC.Name = "vsbArr1BoxNumC";
            this.vsbArr1BoxNumC.Size = new System.Drawing.Size(20, 20);
            this.vsbArr1BoxNumC.TabIndex = 7;
            this.vsbArr1BoxNumC.Value = 10;
            this.vsbArr1BoxNumC.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbArr1BoxNum_Scroll);
            // 
            // lblArr1AngleC
            // 
            this.lblArr1AngleC.AutoSize = true;
            this.lblArr1AngleC.Location = new System.Drawing.Point(59, 21);
            this.lblArr1AngleC.Name = "lblArr1AngleC";
            this.lblArr1AngleC.Size = new System.Drawing.Size(74, 13);
            this.lblArr1AngleC.TabIndex = 148;
            this.lblArr1AngleC.Text = "Array Angle (°)";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(59, 39);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(58, 13);
            this.label45.TabIndex = 149;
            this.label45.Text = "# of Boxes";
            // 
            // PanArr1GrC
            // 
            this.PanArr1GrC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanArr1GrC.Controls.Add(this.rbArr1GrStC);
            this.PanArr1GrC.Controls.Add(this.rbArr1PoleC);
            this.PanArr1GrC.Location = new System.Drawing.Point(119, 39);
            this.PanArr1GrC.Name = "PanArr1GrC";
            this.PanArr1GrC.Size = new System.Drawing.Size(144, 26);
            this.PanArr1GrC.TabIndex = 151;
            this.PanArr1GrC.Visible = false;
            // 
            // rbArr1GrStC
            // 
            this.rbArr1GrStC.AutoSize = true;
            this.rbArr1GrStC.Location = new System.Drawing.Point(89, 4);
            this.rbArr1GrStC.Name = "rbArr1GrStC";
            this.rbArr1GrStC.Size = new System.Drawing.Size(49, 17);
            this.rbArr1GrStC.TabIndex = 11;
            this.rbArr1GrStC.TabStop = true;
            this.rbArr1GrStC.Text = "G. S.";
            this.rbArr1GrStC.UseVisualStyleBackColor = true;
            this.rbArr1GrStC.CheckedChanged += new System.EventHandler(this.rbArr1GrStC_CheckedChanged);
            // 
            // rbArr1PoleC
            // 
            this.rbArr1PoleC.AutoSize = true;
            this.rbArr1PoleC.Location = new System.Drawing.Point(8, 4);
            this.rbArr1PoleC.Name = "rbArr1PoleC";
            this.rbArr1PoleC.Size = new System.Drawing.Size(79, 17);
            this.rbArr1PoleC.TabIndex = 10;
            this.rbArr1PoleC.TabStop = true;
            this.rbArr1PoleC.Text = "Pole/Stand";
            this.rbArr1PoleC.UseVisualStyleBackColor = true;
            this.rbArr1PoleC.CheckedChanged += new System.EventHandler(this.rbArr1PoleC_CheckedChanged);
            // 
            // cbArr1Box1C
            // 
            this.cbArr1Box1C.DropDownHeight = 100;
            this.cbArr1Box1C.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbArr1Box1C.FormattingEnabled = true;
            this.cbArr1Box1C.IntegralHeight = false;
            this.cbArr1Box1C.Items.AddRange(new object[] {
            "932LAP",
            "932LA-1",
            "928LA",
            "918SP",
            "918S",
            "915S"});
            this.cbArr1Box1C.Location = new System.Drawing.Point(52, 94);
            this.cbArr1Box1C.Name = "cbArr1Box1C";
            this.cbArr1Box1C.Size = new System.Drawing.Size(100, 21);
            this.cbArr1Box1C.TabIndex = 590;
            this.cbArr1Box1C.SelectedIndexChanged += new System.EventHandler(this.cbArr1Box1_SelectedIndexChanged);
            // 
            // cbArr1Box2C
            // 
            this.cbArr1Box2C.DropDownHeight = 100;
            this.cbArr1Box2C.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbArr1Box2C.Enabled = false;
            this.cbArr1Box2C.FormattingEnabled = true;
            this.cbArr1Box2C.IntegralHeight = false;
            this.cbArr1Box2C.Items.AddRange(new object[] {
            "932LA-1"});
            this.cbArr1Box2C.Location = new System.Drawing.Point(52, 113);
            this.cbArr1Box2C.Name = "cbArr1Box2C";
            this.cbArr1Box2C.Size = new System.Drawing.Size(100, 21);
            this.cbArr1Box2C.TabIndex = 591;
            this.cbArr1Box2C.SelectedIndexChanged += new System.EventHandler(this.cbArr1Box2_SelectedIndexChanged);
            // 
            // cbArr1Box3C
            // 
            this.cbArr1Box3C.DropDownHeight = 100;
            this.cbArr1Box3C.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbArr1Box3C.Enabled = false;
            this.cbArr1Box3C.FormattingEnabled = true;
            this.cbArr1Box3C.IntegralHeight = false;
            this.cbArr1Box3C.Items.AddRange(new object[] {
            "932LA-1"});
            this.cbArr1Box3C.Location = new System.Drawing.Point(52, 132);
            this.cbArr1Box3C.Name = "cbArr1Box3C";
            this.cbArr1Box3C.Size = new System.Drawing.Size(100, 21);
            this.cbArr1Box3C.TabIndex = 592;
            this.cbArr1Box3C.SelectedIndexChanged += new System.EventHandler(this.cbArr1Box2_SelectedIndexChanged);
            // 
            // cbArr1Box4C
            // 
            this.cbArr1Box4C.DropDownHeight = 100;
            this.cbArr1Box4C.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbArr1Box4C.Enabled = false;
            this.cbArr1Box4C.FormattingEnabled = true;
            this.cbArr1Box4C.IntegralHeight = false;
            this.cbArr1Box4C.Items.AddRange(new object[] {
            "932LA-1"});
            this.cbArr1Box4C.Location = new System.Drawing.Point(52, 151);
            this.cbArr1Box4C.Name = "cbArr1Box4C";
            this.cbArr1Box4C.Size = new System.Drawing.Size(100, 21);
            this.cbArr1Box4C.TabIndex = 593;
            this.cbArr1Box4C.SelectedIndexChanged += new System.EventHandler(this.cbArr1Box2_SelectedIndexChanged);
            // 
            // cbArr1Box6C
            // 
            this.cbArr1Box6C.DropDownHeight = 100;
            this.cbArr1Box6C.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbArr1Box6C.Enabled = false;
            this.cbArr1Box6C.FormattingEnabled = true;
            this.cbArr1Box6C.IntegralHeight = false;
            this.cbArr1Box6C.Location = new System.Drawing.Point(52, 189);
            this.cbArr1Box6C.Name = "cbArr1Box6C";
            this.cbArr1Box6C.Size = new System.Drawing.Size(100, 21);
            this.cbArr1Box6C.TabIndex = 595;
            this.cbArr1Box6C.SelectedIndexChanged += new System.EventHandler(this.cbArr1Box2_SelectedIndexChanged);
            // 
            // cbArr1Box7C
            // 
            this.cbArr1Box7C.DropDownHeight = 100;
            this.cbArr1Box7C.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbArr1Box7C.Enabled = false;
            this.cbArr1Box7C.FormattingEnabled = true;
            this.cbArr1Box7C.IntegralHeight = false;
            this.cbArr1Box7C.Location = new System.Drawing.Point(52, 208);
            this.cbArr1Box7C.Name = "cbArr1Box7C";
            this.cbArr1Box7C.Size = new System.Drawing.Size(100, 21);
            this.cbArr1Box7C.TabIndex = 596;
            this.cbArr1Box7C.SelectedIndexChanged += new System.EventHandler(this.cbArr1Box2_SelectedIndexChanged);
            // 
            // tbArr1SubNumC
            // 
            this.tbArr1SubNumC.Location = new System.Drawing.Point(58, 72);
            this.tbArr1SubNumC.Margin = new System.Windows.Forms.Padding(0);
            this.tbArr1SubNumC.Name = "tbArr1SubNumC";
            this.tbArr1SubNumC.Size = new System.Drawing.Size(32, 20);
            this.tbArr1SubNumC.TabIndex = 964;
            this.tbArr1SubNumC.Text = "0";
            this.tbArr1SubNumC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbArr1SubNumC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr1SubNumC_KeyPress);
            this.tbArr1SubNumC.Leave += new System.EventHandler(this.tbArr1SubNumC_Leave);
            // 
            // lblArr1SubNumC
            // 
            this.lblArr1SubNumC.AutoSize = true;
            this.lblArr1SubNumC.Location = new System.Drawing.Point(111, 75);
            this.lblArr1SubNumC.Name = "lblArr1SubNumC";
            this.lblArr1SubNumC.Size = new System.Drawing.Size(53, 13);
            this.lblArr1SubNumC.TabIndex = 966;
            this.lblArr1SubNumC.Text = "# of Subs";
            // 
            // pnlFrontRear1C
            // 
            this.pnlFrontRear1C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFrontRear1C.Controls.Add(this.rbRS1C);
            this.pnlFrontRear1C.Controls.Add(this.rbFS1C);
            this.pnlFrontRear1C.Location = new System.Drawing.Point(21, 11);
            this.pnlFrontRear1C.Name = "pnlFrontRear1C";
            this.pnlFrontRear1C.Size = new System.Drawing.Size(242, 24);
            this.pnlFrontRear1C.TabIndex = 975;
            this.pnlFrontRear1C.Visible = false;
            this.pnlFrontRear1C.VisibleChanged += new System.EventHandler(this.pnlFrontRear1C_VisibleChanged);
            // 
            // rbRS1C
            // 
            this.rbRS1C.AutoSize = true;
            this.rbRS1C.Location = new System.Drawing.Point(121, 3);
            this.rbRS1C.Name = "rbRS1C";
            this.rbRS1C.Size = new System.Drawing.Size(116, 17);
            this.rbRS1C.TabIndex = 1;
            this.rbRS1C.TabStop = true;
            this.rbRS1C.Text = "Rear Socket (-2.5°)";
            this.rbRS1C.UseVisualStyleBackColor = true;
            this.rbRS1C.CheckedChanged += new System.EventHandler(this.rbRS1C_CheckedChanged);
            // 
            // rbFS1C
            // 
            this.rbFS1C.AutoSize = true;
            this.rbFS1C.Location = new System.Drawing.Point(6, 3);
            this.rbFS1C.Name = "rbFS1C";
            this.rbFS1C.Size = new System.Drawing.Size(114, 17);
            this.rbFS1C.TabIndex = 0;
            this.rbFS1C.TabStop = true;
            this.rbFS1C.Text = "Front Socket (-15°)";
            this.rbFS1C.UseVisualStyleBackColor = true;
            this.rbFS1C.CheckedChanged += new System.EventHandler(this.rbFS1C_CheckedChanged);
            // 
            // vsbArr1SubNumC
            // 
            this.vsbArr1SubNumC.Location = new System.Drawing.Point(90, 72);
            this.vsbArr1SubNumC.Maximum = 10;
            this.vsbArr1SubNumC.Name = "vsbArr1SubNumC";
            this.vsbArr1SubNumC.Size = new System.Drawing.Size(20, 18);
            this.vsbArr1SubNumC.TabIndex = 965;
            this.vsbArr1SubNumC.Value = 10;
            this.vsbArr1SubNumC.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbArr1SubNum_Scroll);
            // 
            // pnlArr2C
            // 
            this.pnlArr2C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlArr2C.Controls.Add(this.panArrFr2C);
            this.pnlArr2C.Controls.Add(this.panelGroup2C);
            this.pnlArr2C.Controls.Add(this.tbArr2BoxNumC);
            this.pnlArr2C.Controls.Add(this.tbArr2SubNumC);
            this.pnlArr2C.Controls.Add(this.lblArr2Box7C);
            this.pnlArr2C.Controls.Add(this.lblArr2Box6C);
            this.pnlArr2C.Controls.Add(this.lblArr2Box5C);
            this.pnlArr2C.Controls.Add(this.lblArr2Box4C);
            this.pnlArr2C.Controls.Add(this.lblArr2Box3C);
            this.pnlArr2C.Controls.Add(this.lblArr2Box2C);
            this.pnlArr2C.Controls.Add(this.lblArr2Box1C);
            this.pnlArr2C.Controls.Add(this.label60);
            this.pnlArr2C.Controls.Add(this.cbArr2Box5C);
            this.pnlArr2C.Controls.Add(this.tbArr2AngleC);
            this.pnlArr2C.Controls.Add(this.vsbArr2AngleC);
            this.pnlArr2C.Controls.Add(this.vsbArr2BoxNumC);
            this.pnlArr2C.Controls.Add(this.lblArr2AngleC);
            this.pnlArr2C.Controls.Add(this.label62);
            this.pnlArr2C.Controls.Add(this.PanArr2GrC);
            this.pnlArr2C.Controls.Add(this.cbArr2Box1C);
            this.pnlArr2C.Controls.Add(this.cbArr2Box2C);
            this.pnlArr2C.Controls.Add(this.cbArr2Box3C);
            this.pnlArr2C.Controls.Add(this.cbArr2Box4C);
            this.pnlArr2C.Controls.Add(this.cbArr2Box6C);
            this.pnlArr2C.Controls.Add(this.cbArr2Box7C);
            this.pnlArr2C.Controls.Add(this.lblArr2SubNumC);
            this.pnlArr2C.Controls.Add(this.pnlFrontRear2C);
            this.pnlArr2C.Controls.Add(this.vsbArr2SubNumC);
            this.pnlArr2C.Location = new System.Drawing.Point(3, 381);
            this.pnlArr2C.Name = "pnlArr2C";
            this.pnlArr2C.Size = new System.Drawing.Size(270, 235);
            this.pnlArr2C.TabIndex = 974;
            // 
            // panArrFr2C
            // 
            this.panArrFr2C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panArrFr2C.Controls.Add(this.lblArrFr2C);
            this.panArrFr2C.Location = new System.Drawing.Point(136, 95);
            this.panArrFr2C.Name = "panArrFr2C";
            this.panArrFr2C.Size = new System.Drawing.Size(125, 20);
            this.panArrFr2C.TabIndex = 985;
            // 
            // lblArrFr2C
            // 
            this.lblArrFr2C.AutoSize = true;
            this.lblArrFr2C.ForeColor = System.Drawing.Color.Red;
            this.lblArrFr2C.Location = new System.Drawing.Point(1, 2);
            this.lblArrFr2C.Name = "lblArrFr2C";
            this.lblArrFr2C.Size = new System.Drawing.Size(35, 13);
            this.lblArrFr2C.TabIndex = 977;
            this.lblArrFr2C.Text = "label5";
            // 
            // tbArr2BoxNumC
            // 
            this.tbArr2BoxNumC.Location = new System.Drawing.Point(6, 36);
            this.tbArr2BoxNumC.Margin = new System.Windows.Forms.Padding(0);
            this.tbArr2BoxNumC.Name = "tbArr2BoxNumC";
            this.tbArr2BoxNumC.Size = new System.Drawing.Size(32, 20);
            this.tbArr2BoxNumC.TabIndex = 143;
            this.tbArr2BoxNumC.Text = "1";
            this.tbArr2BoxNumC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbArr2BoxNumC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr2BoxNumC_KeyPress);
            this.tbArr2BoxNumC.Leave += new System.EventHandler(this.tbArr2BoxNumC_Leave);
            // 
            // tbArr2SubNumC
            // 
            this.tbArr2SubNumC.Location = new System.Drawing.Point(59, 72);
            this.tbArr2SubNumC.Margin = new System.Windows.Forms.Padding(0);
            this.tbArr2SubNumC.Name = "tbArr2SubNumC";
            this.tbArr2SubNumC.Size = new System.Drawing.Size(32, 20);
            this.tbArr2SubNumC.TabIndex = 979;
            this.tbArr2SubNumC.Text = "0";
            this.tbArr2SubNumC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbArr2SubNumC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr2SubNumC_KeyPress);
            this.tbArr2SubNumC.Leave += new System.EventHandler(this.tbArr2SubNumC_Leave);
            // 
            // lblArr2Box7C
            // 
            this.lblArr2Box7C.AutoSize = true;
            this.lblArr2Box7C.Location = new System.Drawing.Point(11, 213);
            this.lblArr2Box7C.Name = "lblArr2Box7C";
            this.lblArr2Box7C.Size = new System.Drawing.Size(13, 13);
            this.lblArr2Box7C.TabIndex = 625;
            this.lblArr2Box7C.Text = "7";
            this.lblArr2Box7C.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblArr2BoxC_MouseClick);
            // 
            // lblArr2Box6C
            // 
            this.lblArr2Box6C.AutoSize = true;
            this.lblArr2Box6C.Location = new System.Drawing.Point(11, 194);
            this.lblArr2Box6C.Name = "lblArr2Box6C";
            this.lblArr2Box6C.Size = new System.Drawing.Size(13, 13);
            this.lblArr2Box6C.TabIndex = 624;
            this.lblArr2Box6C.Text = "6";
            this.lblArr2Box6C.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblArr2BoxC_MouseClick);
            // 
            // lblArr2Box5C
            // 
            this.lblArr2Box5C.AutoSize = true;
            this.lblArr2Box5C.Location = new System.Drawing.Point(11, 175);
            this.lblArr2Box5C.Name = "lblArr2Box5C";
            this.lblArr2Box5C.Size = new System.Drawing.Size(13, 13);
            this.lblArr2Box5C.TabIndex = 623;
            this.lblArr2Box5C.Text = "5";
            this.lblArr2Box5C.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblArr2BoxC_MouseClick);
            // 
            // lblArr2Box4C
            // 
            this.lblArr2Box4C.AutoSize = true;
            this.lblArr2Box4C.Location = new System.Drawing.Point(11, 156);
            this.lblArr2Box4C.Name = "lblArr2Box4C";
            this.lblArr2Box4C.Size = new System.Drawing.Size(13, 13);
            this.lblArr2Box4C.TabIndex = 622;
            this.lblArr2Box4C.Text = "4";
            this.lblArr2Box4C.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblArr2BoxC_MouseClick);
            // 
            // lblArr2Box3C
            // 
            this.lblArr2Box3C.AutoSize = true;
            this.lblArr2Box3C.Location = new System.Drawing.Point(11, 137);
            this.lblArr2Box3C.Name = "lblArr2Box3C";
            this.lblArr2Box3C.Size = new System.Drawing.Size(13, 13);
            this.lblArr2Box3C.TabIndex = 621;
            this.lblArr2Box3C.Text = "3";
            this.lblArr2Box3C.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblArr2BoxC_MouseClick);
            // 
            // lblArr2Box2C
            // 
            this.lblArr2Box2C.AutoSize = true;
            this.lblArr2Box2C.Location = new System.Drawing.Point(11, 118);
            this.lblArr2Box2C.Name = "lblArr2Box2C";
            this.lblArr2Box2C.Size = new System.Drawing.Size(13, 13);
            this.lblArr2Box2C.TabIndex = 620;
            this.lblArr2Box2C.Text = "2";
            this.lblArr2Box2C.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblArr2BoxC_MouseClick);
            // 
            // lblArr2Box1C
            // 
            this.lblArr2Box1C.AutoSize = true;
            this.lblArr2Box1C.Location = new System.Drawing.Point(11, 99);
            this.lblArr2Box1C.Name = "lblArr2Box1C";
            this.lblArr2Box1C.Size = new System.Drawing.Size(13, 13);
            this.lblArr2Box1C.TabIndex = 619;
            this.lblArr2Box1C.Text = "1";
            this.lblArr2Box1C.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblArr2BoxC_MouseClick);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(5, 79);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(35, 13);
            this.label60.TabIndex = 618;
            this.label60.Text = "Box #";
            // 
            // cbArr2Box5C
            // 
            this.cbArr2Box5C.DropDownHeight = 100;
            this.cbArr2Box5C.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbArr2Box5C.Enabled = false;
            this.cbArr2Box5C.FormattingEnabled = true;
            this.cbArr2Box5C.IntegralHeight = false;
            this.cbArr2Box5C.Location = new System.Drawing.Point(52, 170);
            this.cbArr2Box5C.Name = "cbArr2Box5C";
            this.cbArr2Box5C.Size = new System.Drawing.Size(100, 21);
            this.cbArr2Box5C.TabIndex = 594;
            this.cbArr2Box5C.SelectedIndexChanged += new System.EventHandler(this.cbArr2Box2_SelectedIndexChanged);
            // 
            // tbArr2AngleC
            // 
            this.tbArr2AngleC.Location = new System.Drawing.Point(6, 17);
            this.tbArr2AngleC.Margin = new System.Windows.Forms.Padding(0);
            this.tbArr2AngleC.Name = "tbArr2AngleC";
            this.tbArr2AngleC.Size = new System.Drawing.Size(32, 20);
            this.tbArr2AngleC.TabIndex = 142;
            this.tbArr2AngleC.Text = "0";
            this.tbArr2AngleC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbArr2AngleC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr2AngleC_KeyPress);
            this.tbArr2AngleC.Leave += new System.EventHandler(this.tbArr2AngleC_Leave);
            // 
            // vsbArr2AngleC
            // 
            this.vsbArr2AngleC.Location = new System.Drawing.Point(38, 17);
            this.vsbArr2AngleC.Maximum = 10;
            this.vsbArr2AngleC.Name = "vsbArr2AngleC";
            this.vsbArr2AngleC.Size = new System.Drawing.Size(20, 20);
            this.vsbArr2AngleC.TabIndex = 145;
            this.vsbArr2AngleC.Value = 10;
            this.vsbArr2AngleC.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbArr2Angle_Scroll);
            // 
            // vsbArr2BoxNumC
            // 
            this.vsbArr2BoxNumC.Location = new System.Drawing.Point(38, 36);
            this.vsbArr2BoxNumC.Maximum = 10;
            this.vsbArr2BoxNumC.Name = "vsbArr2BoxNumC";
            this.vsbArr2BoxNumC.Size = new System.Drawing.Size(20, 20);
            this.vsbArr2BoxNumC.TabIndex = 146;
            this.vsbArr2BoxNumC.Value = 10;
            this.vsbArr2BoxNumC.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbArr2BoxNum_Scroll);
            // 
            // lblArr2AngleC
            // 
            this.lblArr2AngleC.AutoSize = true;
            this.lblArr2AngleC.Location = new System.Drawing.Point(59, 21);
            this.lblArr2AngleC.Name = "lblArr2AngleC";
            this.lblArr2AngleC.Size = new System.Drawing.Size(74, 13);
            this.lblArr2AngleC.TabIndex = 148;
            this.lblArr2AngleC.Text = "Array Angle (°)";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(59, 39);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(58, 13);
            this.label62.TabIndex = 149;
            this.label62.Text = "# of Boxes";
            // 
            // PanArr2GrC
            // 
            this.PanArr2GrC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanArr2GrC.Controls.Add(this.rbArr2GrStC);
            this.PanArr2GrC.Controls.Add(this.rbArr2PoleC);
            this.PanArr2GrC.Location = new System.Drawing.Point(119, 39);
            this.PanArr2GrC.Name = "PanArr2GrC";
            this.PanArr2GrC.Size = new System.Drawing.Size(144, 26);
            this.PanArr2GrC.TabIndex = 151;
            this.PanArr2GrC.Visible = false;
            // 
            // rbArr2GrStC
            // 
            this.rbArr2GrStC.AutoSize = true;
            this.rbArr2GrStC.Location = new System.Drawing.Point(89, 4);
            this.rbArr2GrStC.Name = "rbArr2GrStC";
            this.rbArr2GrStC.Size = new System.Drawing.Size(49, 17);
            this.rbArr2GrStC.TabIndex = 152;
            this.rbArr2GrStC.TabStop = true;
            this.rbArr2GrStC.Text = "G. S.";
            this.rbArr2GrStC.UseVisualStyleBackColor = true;
            this.rbArr2GrStC.CheckedChanged += new System.EventHandler(this.rbArr2GrStC_CheckedChanged);
            // 
            // rbArr2PoleC
            // 
            this.rbArr2PoleC.AutoSize = true;
            this.rbArr2PoleC.Location = new System.Drawing.Point(8, 4);
            this.rbArr2PoleC.Name = "rbArr2PoleC";
            this.rbArr2PoleC.Size = new System.Drawing.Size(79, 17);
            this.rbArr2PoleC.TabIndex = 0;
            this.rbArr2PoleC.TabStop = true;
            this.rbArr2PoleC.Text = "Pole/Stand";
            this.rbArr2PoleC.UseVisualStyleBackColor = true;
            this.rbArr2PoleC.CheckedChanged += new System.EventHandler(this.rbArr2PoleC_CheckedChanged);
            // 
            // cbArr2Box1C
            // 
            this.cbArr2Box1C.DropDownHeight = 100;
            this.cbArr2Box1C.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbArr2Box1C.FormattingEnabled = true;
            this.cbArr2Box1C.IntegralHeight = false;
            this.cbArr2Box1C.Items.AddRange(new object[] {
            "932LAP",
            "932LA-1",
            "928LA",
            "918SP",
            "918S",
            "915S"});
            this.cbArr2Box1C.Location = new System.Drawing.Point(52, 94);
            this.cbArr2Box1C.Name = "cbArr2Box1C";
            this.cbArr2Box1C.Size = new System.Drawing.Size(100, 21);
            this.cbArr2Box1C.TabIndex = 590;
            this.cbArr2Box1C.SelectedIndexChanged += new System.EventHandler(this.cbArr2Box1_SelectedIndexChanged);
            // 
            // cbArr2Box2C
            // 
            this.cbArr2Box2C.DropDownHeight = 100;
            this.cbArr2Box2C.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbArr2Box2C.Enabled = false;
            this.cbArr2Box2C.FormattingEnabled = true;
            this.cbArr2Box2C.IntegralHeight = false;
            this.cbArr2Box2C.Items.AddRange(new object[] {
            "932LA-1"});
            this.cbArr2Box2C.Location = new System.Drawing.Point(52, 113);
            this.cbArr2Box2C.Name = "cbArr2Box2C";
            this.cbArr2Box2C.Size = new System.Drawing.Size(100, 21);
            this.cbArr2Box2C.TabIndex = 591;
            this.cbArr2Box2C.SelectedIndexChanged += new System.EventHandler(this.cbArr2Box2_SelectedIndexChanged);
            // 
            // cbArr2Box3C
            // 
            this.cbArr2Box3C.DropDownHeight = 100;
            this.cbArr2Box3C.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbArr2Box3C.Enabled = false;
            this.cbArr2Box3C.FormattingEnabled = true;
            this.cbArr2Box3C.IntegralHeight = false;
            this.cbArr2Box3C.Items.AddRange(new object[] {
            "932LA-1"});
            this.cbArr2Box3C.Location = new System.Drawing.Point(52, 132);
            this.cbArr2Box3C.Name = "cbArr2Box3C";
            this.cbArr2Box3C.Size = new System.Drawing.Size(100, 21);
            this.cbArr2Box3C.TabIndex = 592;
            this.cbArr2Box3C.SelectedIndexChanged += new System.EventHandler(this.cbArr2Box2_SelectedIndexChanged);
            // 
            // cbArr2Box4C
            // 
            this.cbArr2Box4C.DropDownHeight = 100;
            this.cbArr2Box4C.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbArr2Box4C.Enabled = false;
            this.cbArr2Box4C.FormattingEnabled = true;
            this.cbArr2Box4C.IntegralHeight = false;
            this.cbArr2Box4C.Items.AddRange(new object[] {
            "932LA-1"});
            this.cbArr2Box4C.Location = new System.Drawing.Point(52, 151);
            this.cbArr2Box4C.Name = "cbArr2Box4C";
            this.cbArr2Box4C.Size = new System.Drawing.Size(100, 21);
            this.cbArr2Box4C.TabIndex = 593;
            this.cbArr2Box4C.SelectedIndexChanged += new System.EventHandler(this.cbArr2Box2_SelectedIndexChanged);
            // 
            // cbArr2Box6C
            // 
            this.cbArr2Box6C.DropDownHeight = 100;
            this.cbArr2Box6C.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbArr2Box6C.Enabled = false;
            this.cbArr2Box6C.FormattingEnabled = true;
            this.cbArr2Box6C.IntegralHeight = false;
            this.cbArr2Box6C.Location = new System.Drawing.Point(52, 189);
            this.cbArr2Box6C.Name = "cbArr2Box6C";
            this.cbArr2Box6C.Size = new System.Drawing.Size(100, 21);
            this.cbArr2Box6C.TabIndex = 595;
            this.cbArr2Box6C.SelectedIndexChanged += new System.EventHandler(this.cbArr2Box2_SelectedIndexChanged);
            // 
            // cbArr2Box7C
            // 
            this.cbArr2Box7C.DropDownHeight = 100;
            this.cbArr2Box7C.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbArr2Box7C.Enabled = false;
            this.cbArr2Box7C.FormattingEnabled = true;
            this.cbArr2Box7C.IntegralHeight = false;
            this.cbArr2Box7C.Location = new System.Drawing.Point(52, 208);
            this.cbArr2Box7C.Name = "cbArr2Box7C";
            this.cbArr2Box7C.Size = new System.Drawing.Size(100, 21);
            this.cbArr2Box7C.TabIndex = 596;
            this.cbArr2Box7C.SelectedIndexChanged += new System.EventHandler(this.cbArr2Box2_SelectedIndexChanged);
            // 
            // lblArr2SubNumC
            // 
            this.lblArr2SubNumC.AutoSize = true;
            this.lblArr2SubNumC.Location = new System.Drawing.Point(112, 75);
            this.lblArr2SubNumC.Name = "lblArr2SubNumC";
            this.lblArr2SubNumC.Size = new System.Drawing.Size(53, 13);
            this.lblArr2SubNumC.TabIndex = 981;
            this.lblArr2SubNumC.Text = "# of Subs";
            // 
            // pnlFrontRear2C
            // 
            this.pnlFrontRear2C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFrontRear2C.Controls.Add(this.rbRS2C);
            this.pnlFrontRear2C.Controls.Add(this.rbFS2C);
            this.pnlFrontRear2C.Location = new System.Drawing.Point(21, 11);
            this.pnlFrontRear2C.Name = "pnlFrontRear2C";
            this.pnlFrontRear2C.Size = new System.Drawing.Size(242, 24);
            this.pnlFrontRear2C.TabIndex = 983;
            this.pnlFrontRear2C.Visible = false;
            this.pnlFrontRear2C.VisibleChanged += new System.EventHandler(this.pnlFrontRear2C_VisibleChanged);
            // 
            // rbRS2C
            // 
            this.rbRS2C.AutoSize = true;
            this.rbRS2C.Location = new System.Drawing.Point(121, 3);
            this.rbRS2C.Name = "rbRS2C";
            this.rbRS2C.Size = new System.Drawing.Size(116, 17);
            this.rbRS2C.TabIndex = 1;
            this.rbRS2C.TabStop = true;
            this.rbRS2C.Text = "Rear Socket (-2.5°)";
            this.rbRS2C.UseVisualStyleBackColor = true;
            this.rbRS2C.CheckedChanged += new System.EventHandler(this.rbRS2C_CheckedChanged);
            // 
            // rbFS2C
            // 
            this.rbFS2C.AutoSize = true;
            this.rbFS2C.Location = new System.Drawing.Point(6, 3);
            this.rbFS2C.Name = "rbFS2C";
            this.rbFS2C.Size = new System.Drawing.Size(114, 17);
            this.rbFS2C.TabIndex = 0;
            this.rbFS2C.TabStop = true;
            this.rbFS2C.Text = "Front Socket (-15°)";
            this.rbFS2C.UseVisualStyleBackColor = true;
            this.rbFS2C.CheckedChanged += new System.EventHandler(this.rbFS2C_CheckedChanged);
            // 
            // vsbArr2SubNumC
            // 
            this.vsbArr2SubNumC.AllowDrop = true;
            this.vsbArr2SubNumC.Location = new System.Drawing.Point(91, 72);
            this.vsbArr2SubNumC.Maximum = 10;
            this.vsbArr2SubNumC.Name = "vsbArr2SubNumC";
            this.vsbArr2SubNumC.Size = new System.Drawing.Size(20, 18);
            this.vsbArr2SubNumC.TabIndex = 980;
            this.vsbArr2SubNumC.Value = 10;
            this.vsbArr2SubNumC.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbArr2SubNum_Scroll);
            // 
            // bgWorker
            // 
            this.bgWorker.WorkerReportsProgress = true;
            this.bgWorker.WorkerSupportsCancellation = true;
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgWorker_ProgressChanged);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // bgWorkerIso
            // 
            this.bgWorkerIso.WorkerReportsProgress = true;
            this.bgWorkerIso.WorkerSupportsCancellation = true;
            this.bgWorkerIso.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerIso_DoWork);
            this.bgWorkerIso.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgWorkerIso_ProgressChanged);
            this.bgWorkerIso.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerIso_RunWorkerCompleted);
            // 
            // bgWorkerSPL
            // 
            this.bgWorkerSPL.WorkerReportsProgress = true;
            this.bgWorkerSPL.WorkerSupportsCancellation = true;
            this.bgWorkerSPL.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerSPL_DoWork);
            this.bgWorkerSPL.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgWorkerSPL_ProgressChanged);
            this.bgWorkerSPL.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerSPL_RunWorkerCompleted);
            // 
            // bgWorkerFR
            // 
            this.bgWorkerFR.WorkerReportsProgress = true;
            this.bgWorkerFR.WorkerSupportsCancellation = true;
            this.bgWorkerFR.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerFR_DoWork);
            this.bgWorkerFR.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgWorkerFR_ProgressChanged);
            this.bgWorkerFR.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerFR_RunWorkerCompleted);
            // 
            // contMenuFR1
            // 
            this.contMenuFR1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showFRToolStripMenuItem,
            this.hideFRToolStripMenuItem,
            this.hideAllFRToolStripMenuItem,
            this.toolStripSeparator6,
            this.addPlaneToolStripMenuItem1,
            this.deletePlaneToolStripMenuItem});
            this.contMenuFR1.Name = "contextMenuStrip1";
            this.contMenuFR1.Size = new System.Drawing.Size(203, 120);
            // 
            // showFRToolStripMenuItem
            // 
            this.showFRToolStripMenuItem.Name = "showFRToolStripMenuItem";
            this.showFRToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.showFRToolStripMenuItem.Text = "Add Freq. Probe";
            this.showFRToolStripMenuItem.Click += new System.EventHandler(this.showFRToolStripMenuItem_Click);
            // 
            // hideFRToolStripMenuItem
            // 
            this.hideFRToolStripMenuItem.Name = "hideFRToolStripMenuItem";
            this.hideFRToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.hideFRToolStripMenuItem.Text = "Remove Freq. Probe";
            this.hideFRToolStripMenuItem.Click += new System.EventHandler(this.hideFRToolStripMenuItem_Click);
            // 
            // hideAllFRToolStripMenuItem
            // 
            this.hideAllFRToolStripMenuItem.Name = "hideAllFRToolStripMenuItem";
            this.hideAllFRToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.hideAllFRToolStripMenuItem.Text = "Remove All Freq. Probes";
            this.hideAllFRToolStripMenuItem.Click += new System.EventHandler(this.hideAllFRToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(199, 6);
            // 
            // addPlaneToolStripMenuItem1
            // 
            this.addPlaneToolStripMenuItem1.Name = "addPlaneToolStripMenuItem1";
            this.addPlaneToolStripMenuItem1.Size = new System.Drawing.Size(202, 22);
            this.addPlaneToolStripMenuItem1.Text = "Add Plane";
            this.addPlaneToolStripMenuItem1.Click += new System.EventHandler(this.addPlaneToolStripMenuItem1_Click);
            // 
            // deletePlaneToolStripMenuItem
            // 
            this.deletePlaneToolStripMenuItem.Name = "deletePlaneToolStripMenuItem";
            this.deletePlaneToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.deletePlaneToolStripMenuItem.Text = "Remove Plane";
            this.deletePlaneToolStripMenuItem.Click += new System.EventHandler(this.deletePlaneToolStripMenuItem_Click);
            // 
            // contMenuPlanes
            // 
            this.contMenuPlanes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addPlaneToolStripMenuItem,
            this.toolStripSeparator16,
            this.copyToClipboardToolStripMenuItem});
            this.contMenuPlanes.Name = "contMenuPlanes";
            this.contMenuPlanes.Size = new System.Drawing.Size(172, 54);
            // 
            // addPlaneToolStripMenuItem
            // 
            this.addPlaneToolStripMenuItem.Name = "addPlaneToolStripMenuItem";
            this.addPlaneToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.addPlaneToolStripMenuItem.Text = "Add Plane";
            this.addPlaneToolStripMenuItem.Click += new System.EventHandler(this.addPlaneToolStripMenuItem_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(168, 6);
            // 
            // copyToClipboardToolStripMenuItem
            // 
            this.copyToClipboardToolStripMenuItem.Name = "copyToClipboardToolStripMenuItem";
            this.copyToClipboardToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.copyToClipboardToolStripMenuItem.Text = "Copy to Clipboard";
            this.copyToClipboardToolStripMenuItem.Click += new System.EventHandler(this.copyToClipboardToolStripMenuItem_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "VRXAC";
            this.openFileDialog1.Filter = "VRXAC Files (*.vrxac)|*.vrxac";
            this.openFileDialog1.Title = "Open Project File";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "VRXAC";
            this.saveFileDialog1.Filter = "VRXAC Files (*.vrxac)|*.vrxac";
            this.saveFileDialog1.Title = "Save Project File";
            // 
            // contMenuSusp
            // 
            this.contMenuSusp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToClipboardToolStripMenuItem1});
            this.contMenuSusp.Name = "contMenuSusp";
            this.contMenuSusp.Size = new System.Drawing.Size(172, 26);
            // 
            // copyToClipboardToolStripMenuItem1
            // 
            this.copyToClipboardToolStripMenuItem1.Name = "copyToClipboardToolStripMenuItem1";
            this.copyToClipboardToolStripMenuItem1.Size = new System.Drawing.Size(171, 22);
            this.copyToClipboardToolStripMenuItem1.Text = "Copy to Clipboard";
            this.copyToClipboardToolStripMenuItem1.Click += new System.EventHandler(this.copyToClipboardToolStripMenuItem1_Click);
            // 
            // contMenuGroup
            // 
            this.contMenuGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addGroupToolStripMenuItem,
            this.removeGroupToolStripMenuItem,
            this.clearSelectionToolStripMenuItem});
            this.contMenuGroup.Name = "contMenuGroup";
            this.contMenuGroup.Size = new System.Drawing.Size(154, 70);
            // 
            // addGroupToolStripMenuItem
            // 
            this.addGroupToolStripMenuItem.Name = "addGroupToolStripMenuItem";
            this.addGroupToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.addGroupToolStripMenuItem.Text = "Add Group";
            this.addGroupToolStripMenuItem.Click += new System.EventHandler(this.addGroupToolStripMenuItem_Click);
            // 
            // removeGroupToolStripMenuItem
            // 
            this.removeGroupToolStripMenuItem.Name = "removeGroupToolStripMenuItem";
            this.removeGroupToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.removeGroupToolStripMenuItem.Text = "Remove Group";
            this.removeGroupToolStripMenuItem.Click += new System.EventHandler(this.removeGroupToolStripMenuItem_Click);
            // 
            // clearSelectionToolStripMenuItem
            // 
            this.clearSelectionToolStripMenuItem.Name = "clearSelectionToolStripMenuItem";
            this.clearSelectionToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.clearSelectionToolStripMenuItem.Text = "Clear Selection";
            this.clearSelectionToolStripMenuItem.Click += new System.EventHandler(this.clearSelectionToolStripMenuItem_Click);
            // 
            // lblTestOnly
            // 
            this.lblTestOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTestOnly.Location = new System.Drawing.Point(397, 24);
            this.lblTestOnly.Name = "lblTestOnly";
            this.lblTestOnly.Size = new System.Drawing.Size(252, 32);
            this.lblTestOnly.TabIndex = 8;
            this.lblTestOnly.Text = "DRADETIA Professional VRXLAC II V 0.9.2.0 - TEST Only!";
            this.lblTestOnly.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblTestOnly.Visible = false;
            // 
            // Arr1FlownM
            // 
            this.Arr1FlownM.BackColor = System.Drawing.Color.Khaki;
            this.Arr1FlownM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Arr1FlownM.Controls.Add(this.lblArr1FlownM);
            this.Arr1FlownM.Location = new System.Drawing.Point(123, 116);
            this.Arr1FlownM.Name = "Arr1FlownM";
            this.Arr1FlownM.Size = new System.Drawing.Size(70, 22);
            this.Arr1FlownM.TabIndex = 148;
            this.Arr1FlownM.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Arr1Flown_MouseClick);
            // 
            // lblArr1FlownM
            // 
            this.lblArr1FlownM.AutoSize = true;
            this.lblArr1FlownM.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArr1FlownM.Location = new System.Drawing.Point(4, 0);
            this.lblArr1FlownM.Name = "lblArr1FlownM";
            this.lblArr1FlownM.Size = new System.Drawing.Size(55, 20);
            this.lblArr1FlownM.TabIndex = 2;
            this.lblArr1FlownM.Text = "FLOWN";
            this.lblArr1FlownM.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblArr1Fl_MouseClick);
            // 
            // doubleBufferPanel1
            // 
            this.doubleBufferPanel1.BackColor = System.Drawing.Color.White;
            this.doubleBufferPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.doubleBufferPanel1.Controls.Add(this.Arr1LampM);
            this.doubleBufferPanel1.Controls.Add(this.lblArray1M);
            this.doubleBufferPanel1.Location = new System.Drawing.Point(16, 116);
            this.doubleBufferPanel1.Name = "doubleBufferPanel1";
            this.doubleBufferPanel1.Size = new System.Drawing.Size(60, 21);
            this.doubleBufferPanel1.TabIndex = 148;
            // 
            // Arr1LampM
            // 
            this.Arr1LampM.BackColor = System.Drawing.Color.Green;
            this.Arr1LampM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Arr1LampM.Location = new System.Drawing.Point(44, -1);
            this.Arr1LampM.Name = "Arr1LampM";
            this.Arr1LampM.Size = new System.Drawing.Size(15, 21);
            this.Arr1LampM.TabIndex = 1;
            this.Arr1LampM.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Arr1LampM_MouseClick);
            // 
            // lblArray1M
            // 
            this.lblArray1M.AutoSize = true;
            this.lblArray1M.Location = new System.Drawing.Point(4, 3);
            this.lblArray1M.Name = "lblArray1M";
            this.lblArray1M.Size = new System.Drawing.Size(40, 13);
            this.lblArray1M.TabIndex = 1;
            this.lblArray1M.Text = "Array 1";
            this.lblArray1M.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblArray1M_MouseClick);
            // 
            // panelLegendText
            // 
            this.panelLegendText.Controls.Add(this.panelLegend);
            this.panelLegendText.Location = new System.Drawing.Point(955, 136);
            this.panelLegendText.Name = "panelLegendText";
            this.panelLegendText.Size = new System.Drawing.Size(58, 304);
            this.panelLegendText.TabIndex = 972;
            this.panelLegendText.Paint += new System.Windows.Forms.PaintEventHandler(this.panelLegendText_Paint);
            // 
            // panelLegend
            // 
            this.panelLegend.Location = new System.Drawing.Point(25, 6);
            this.panelLegend.Name = "panelLegend";
            this.panelLegend.Size = new System.Drawing.Size(18, 280);
            this.panelLegend.TabIndex = 0;
            this.panelLegend.Paint += new System.Windows.Forms.PaintEventHandler(this.panelLegend_Paint);
            // 
            // Arr2GroundM
            // 
            this.Arr2GroundM.BackColor = System.Drawing.Color.White;
            this.Arr2GroundM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Arr2GroundM.Controls.Add(this.lblArr2GroundM);
            this.Arr2GroundM.Location = new System.Drawing.Point(192, 369);
            this.Arr2GroundM.Name = "Arr2GroundM";
            this.Arr2GroundM.Size = new System.Drawing.Size(70, 22);
            this.Arr2GroundM.TabIndex = 962;
            this.Arr2GroundM.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Arr2Ground_MouseClick);
            // 
            // lblArr2GroundM
            // 
            this.lblArr2GroundM.AutoSize = true;
            this.lblArr2GroundM.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArr2GroundM.Location = new System.Drawing.Point(2, 0);
            this.lblArr2GroundM.Name = "lblArr2GroundM";
            this.lblArr2GroundM.Size = new System.Drawing.Size(65, 20);
            this.lblArr2GroundM.TabIndex = 0;
            this.lblArr2GroundM.Text = "GROUND";
            this.lblArr2GroundM.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblArr2GroundM_MouseClick);
            // 
            // Arr2FlownM
            // 
            this.Arr2FlownM.BackColor = System.Drawing.Color.Khaki;
            this.Arr2FlownM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Arr2FlownM.Controls.Add(this.lblArr2Flown);
            this.Arr2FlownM.Location = new System.Drawing.Point(123, 369);
            this.Arr2FlownM.Name = "Arr2FlownM";
            this.Arr2FlownM.Size = new System.Drawing.Size(70, 22);
            this.Arr2FlownM.TabIndex = 961;
            this.Arr2FlownM.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Arr2Flown_MouseClick);
            // 
            // lblArr2Flown
            // 
            this.lblArr2Flown.AutoSize = true;
            this.lblArr2Flown.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArr2Flown.Location = new System.Drawing.Point(4, 0);
            this.lblArr2Flown.Name = "lblArr2Flown";
            this.lblArr2Flown.Size = new System.Drawing.Size(55, 20);
            this.lblArr2Flown.TabIndex = 0;
            this.lblArr2Flown.Text = "FLOWN";
            this.lblArr2Flown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblArr2Flown_MouseClick);
            // 
            // doubleBufferPanel4
            // 
            this.doubleBufferPanel4.BackColor = System.Drawing.Color.White;
            this.doubleBufferPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.doubleBufferPanel4.Controls.Add(this.Arr2LampM);
            this.doubleBufferPanel4.Controls.Add(this.lblArray2M);
            this.doubleBufferPanel4.Location = new System.Drawing.Point(16, 369);
            this.doubleBufferPanel4.Name = "doubleBufferPanel4";
            this.doubleBufferPanel4.Size = new System.Drawing.Size(60, 21);
            this.doubleBufferPanel4.TabIndex = 960;
            // 
            // Arr2LampM
            // 
            this.Arr2LampM.BackColor = System.Drawing.Color.Green;
            this.Arr2LampM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Arr2LampM.Location = new System.Drawing.Point(44, -1);
            this.Arr2LampM.Name = "Arr2LampM";
            this.Arr2LampM.Size = new System.Drawing.Size(15, 21);
            this.Arr2LampM.TabIndex = 1;
            this.Arr2LampM.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Arr2LampM_MouseClick);
            // 
            // lblArray2M
            // 
            this.lblArray2M.AutoSize = true;
            this.lblArray2M.Location = new System.Drawing.Point(4, 3);
            this.lblArray2M.Name = "lblArray2M";
            this.lblArray2M.Size = new System.Drawing.Size(40, 13);
            this.lblArray2M.TabIndex = 2;
            this.lblArray2M.Text = "Array 2";
            this.lblArray2M.MouseClick += new System.Windows.Forms.MouseEventHandler(this.labelArray2M_MouseClick);
            // 
            // Arr1GroundM
            // 
            this.Arr1GroundM.BackColor = System.Drawing.Color.White;
            this.Arr1GroundM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Arr1GroundM.Controls.Add(this.lblArr1GroundM);
            this.Arr1GroundM.Location = new System.Drawing.Point(192, 116);
            this.Arr1GroundM.Name = "Arr1GroundM";
            this.Arr1GroundM.Size = new System.Drawing.Size(70, 22);
            this.Arr1GroundM.TabIndex = 958;
            this.Arr1GroundM.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Arr1Ground_MouseClick);
            // 
            // lblArr1GroundM
            // 
            this.lblArr1GroundM.AutoSize = true;
            this.lblArr1GroundM.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArr1GroundM.Location = new System.Drawing.Point(2, 0);
            this.lblArr1GroundM.Name = "lblArr1GroundM";
            this.lblArr1GroundM.Size = new System.Drawing.Size(65, 20);
            this.lblArr1GroundM.TabIndex = 3;
            this.lblArr1GroundM.Text = "GROUND";
            this.lblArr1GroundM.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblArr1Gr_MouseClick);
            // 
            // panFRtxt
            // 
            this.panFRtxt.Controls.Add(this.panFR);
            this.panFRtxt.Controls.Add(this.lblFR);
            this.panFRtxt.Location = new System.Drawing.Point(584, 458);
            this.panFRtxt.Name = "panFRtxt";
            this.panFRtxt.Size = new System.Drawing.Size(429, 178);
            this.panFRtxt.TabIndex = 956;
            this.panFRtxt.Paint += new System.Windows.Forms.PaintEventHandler(this.panFRtxt_Paint);
            // 
            // panFR
            // 
            this.panFR.BackColor = System.Drawing.Color.White;
            this.panFR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panFR.ContextMenuStrip = this.contMenuFrResp;
            this.panFR.Location = new System.Drawing.Point(31, 17);
            this.panFR.Name = "panFR";
            this.panFR.Size = new System.Drawing.Size(386, 146);
            this.panFR.TabIndex = 3;
            this.panFR.Paint += new System.Windows.Forms.PaintEventHandler(this.panFR_Paint);
            this.panFR.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panFR_MouseDown);
            this.panFR.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panFR_MouseMove);
            this.panFR.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabCntrMain_KeyDown);
            // 
            // lblFR
            // 
            this.lblFR.AutoSize = true;
            this.lblFR.Location = new System.Drawing.Point(54, 2);
            this.lblFR.Name = "lblFR";
            this.lblFR.Size = new System.Drawing.Size(336, 13);
            this.lblFR.TabIndex = 2;
            this.lblFR.Text = "Frequency Response with DRADETIA Professional Factory-Approved Presets";
            this.lblFR.UseMnemonic = false;
            // 
            // panelText
            // 
            this.panelText.Controls.Add(this.GLwin);
            this.panelText.Controls.Add(this.panelRoom);
            this.panelText.Location = new System.Drawing.Point(279, 107);
            this.panelText.Name = "panelText";
            this.panelText.Size = new System.Drawing.Size(678, 330);
            this.panelText.TabIndex = 0;
            this.panelText.Paint += new System.Windows.Forms.PaintEventHandler(this.panelText_Paint);
            // 
            // GLwin
            // 
            this.GLwin.Location = new System.Drawing.Point(25, 14);
            this.GLwin.Name = "GLwin";
            this.GLwin.Size = new System.Drawing.Size(10, 10);
            this.GLwin.TabIndex = 1;
            this.GLwin.Text = "gl1";
            this.GLwin.Visible = false;
            this.GLwin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GLwin_MouseDown);
            this.GLwin.MouseLeave += new System.EventHandler(this.GLwin_MouseLeave);
            this.GLwin.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GLwin_MouseMove);
            this.GLwin.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GLwin_MouseUp);
            // 
            // panelRoom
            // 
            this.panelRoom.Controls.Add(this.tbError);
            this.panelRoom.Location = new System.Drawing.Point(25, 14);
            this.panelRoom.Name = "panelRoom";
            this.panelRoom.Size = new System.Drawing.Size(640, 300);
            this.panelRoom.TabIndex = 0;
            this.panelRoom.Paint += new System.Windows.Forms.PaintEventHandler(this.panelRoom_Paint);
            this.panelRoom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelRoom_MouseDown);
            this.panelRoom.MouseLeave += new System.EventHandler(this.panelRoom_MouseLeave);
            this.panelRoom.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelRoom_MouseMove);
            this.panelRoom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelRoom_MouseUp);
            // 
            // tbError
            // 
            this.tbError.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbError.ForeColor = System.Drawing.Color.Red;
            this.tbError.Location = new System.Drawing.Point(270, 140);
            this.tbError.Multiline = true;
            this.tbError.Name = "tbError";
            this.tbError.Size = new System.Drawing.Size(100, 20);
            this.tbError.TabIndex = 1;
            this.tbError.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbError.Visible = false;
            // 
            // panelGroup2M
            // 
            this.panelGroup2M.Location = new System.Drawing.Point(1, 99);
            this.panelGroup2M.Name = "panelGroup2M";
            this.panelGroup2M.Size = new System.Drawing.Size(10, 130);
            this.panelGroup2M.TabIndex = 975;
            this.panelGroup2M.Paint += new System.Windows.Forms.PaintEventHandler(this.panelGroup2M_Paint);
            this.panelGroup2M.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelGroup2M_MouseClick);
            // 
            // panelGroup1M
            // 
            this.panelGroup1M.Location = new System.Drawing.Point(1, 99);
            this.panelGroup1M.Name = "panelGroup1M";
            this.panelGroup1M.Size = new System.Drawing.Size(10, 130);
            this.panelGroup1M.TabIndex = 975;
            this.panelGroup1M.Paint += new System.Windows.Forms.PaintEventHandler(this.panelGroup1M_Paint);
            this.panelGroup1M.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelGroup1M_MouseClick);
            // 
            // panelTextA
            // 
            this.panelTextA.BackColor = System.Drawing.Color.Silver;
            this.panelTextA.Controls.Add(this.panelPlotA);
            this.panelTextA.Controls.Add(this.label4);
            this.panelTextA.Controls.Add(this.vsbScaleA);
            this.panelTextA.Controls.Add(this.lblSusp1);
            this.panelTextA.Controls.Add(this.label49);
            this.panelTextA.Controls.Add(this.label48);
            this.panelTextA.Location = new System.Drawing.Point(5, 16);
            this.panelTextA.Name = "panelTextA";
            this.panelTextA.Size = new System.Drawing.Size(505, 528);
            this.panelTextA.TabIndex = 0;
            this.panelTextA.Paint += new System.Windows.Forms.PaintEventHandler(this.panelTextA_Paint);
            // 
            // panelPlotA
            // 
            this.panelPlotA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPlotA.Controls.Add(this.tbMess);
            this.panelPlotA.Location = new System.Drawing.Point(74, 20);
            this.panelPlotA.Name = "panelPlotA";
            this.panelPlotA.Size = new System.Drawing.Size(420, 480);
            this.panelPlotA.TabIndex = 0;
            this.panelPlotA.Paint += new System.Windows.Forms.PaintEventHandler(this.panelPlotA_Paint);
            this.panelPlotA.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelPlotA_MouseDown);
            this.panelPlotA.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelPlotA_MouseMove);
            // 
            // tbMess
            // 
            this.tbMess.Location = new System.Drawing.Point(116, 447);
            this.tbMess.Name = "tbMess";
            this.tbMess.Size = new System.Drawing.Size(227, 20);
            this.tbMess.TabIndex = 213;
            this.tbMess.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 460);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 13);
            this.label4.TabIndex = 220;
            this.label4.Text = "Note:";
            // 
            // vsbScaleA
            // 
            this.vsbScaleA.LargeChange = 8;
            this.vsbScaleA.Location = new System.Drawing.Point(11, 25);
            this.vsbScaleA.Maximum = 71;
            this.vsbScaleA.Minimum = 32;
            this.vsbScaleA.Name = "vsbScaleA";
            this.vsbScaleA.Size = new System.Drawing.Size(21, 252);
            this.vsbScaleA.SmallChange = 2;
            this.vsbScaleA.TabIndex = 217;
            this.vsbScaleA.Value = 48;
            this.vsbScaleA.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbScaleA_Scroll);
            // 
            // lblSusp1
            // 
            this.lblSusp1.Location = new System.Drawing.Point(1, 283);
            this.lblSusp1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSusp1.Name = "lblSusp1";
            this.lblSusp1.Size = new System.Drawing.Size(43, 30);
            this.lblSusp1.TabIndex = 215;
            this.lblSusp1.Text = "Vertical scale";
            this.lblSusp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(2, 316);
            this.label49.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(42, 13);
            this.label49.TabIndex = 216;
            this.label49.Text = "(ft or m)";
            // 
            // label48
            // 
            this.label48.BackColor = System.Drawing.Color.Transparent;
            this.label48.Location = new System.Drawing.Point(2, 477);
            this.label48.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(60, 51);
            this.label48.TabIndex = 214;
            this.label48.Text = "Grey line denotes CG axis.";
            // 
            // panelTopFrame
            // 
            this.panelTopFrame.BackColor = System.Drawing.Color.Silver;
            this.panelTopFrame.Controls.Add(this.label110);
            this.panelTopFrame.Location = new System.Drawing.Point(595, 6);
            this.panelTopFrame.Name = "panelTopFrame";
            this.panelTopFrame.Size = new System.Drawing.Size(386, 70);
            this.panelTopFrame.TabIndex = 219;
            this.panelTopFrame.Paint += new System.Windows.Forms.PaintEventHandler(this.panelTopFrame_Paint);
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
