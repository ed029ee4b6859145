/*
 * Sets layout, default values and shared event handlers for repeated per-box gain, model, EQ and
 * tier controls.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using EQGraphControl;
using System;

namespace ZALROTO {
    public partial class LACVRX : Form {
        private void InitializeComponentPart3() {
            // 
            // tbArr2GainBox7
            // 
            this.tbArr2GainBox7.Size = new System.Drawing.Size(32, 20);
            this.tbArr2GainBox7.TabIndex = 603;
            this.tbArr2GainBox7.Text = "0";
            this.tbArr2GainBox7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbArr2GainBox7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr2Gain_KeyPress);
            this.tbArr2GainBox7.Leave += new System.EventHandler(this.tbArr2Gain_Leave);
            // 
            // tbArr2GainBox6
            // 
            this.tbArr2GainBox6.Enabled = false;
            this.tbArr2GainBox6.Location = new System.Drawing.Point(155, 189);
            this.tbArr2GainBox6.Margin = new System.Windows.Forms.Padding(0);
            this.tbArr2GainBox6.Name = "tbArr2GainBox6";
            this.tbArr2GainBox6.Size = new System.Drawing.Size(32, 20);
            this.tbArr2GainBox6.TabIndex = 602;
            this.tbArr2GainBox6.Text = "0";
            this.tbArr2GainBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbArr2GainBox6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr2Gain_KeyPress);
            this.tbArr2GainBox6.Leave += new System.EventHandler(this.tbArr2Gain_Leave);
            // 
            // tbArr2GainBox5
            // 
            this.tbArr2GainBox5.Enabled = false;
            this.tbArr2GainBox5.Location = new System.Drawing.Point(155, 170);
            this.tbArr2GainBox5.Margin = new System.Windows.Forms.Padding(0);
            this.tbArr2GainBox5.Name = "tbArr2GainBox5";
            this.tbArr2GainBox5.Size = new System.Drawing.Size(32, 20);
            this.tbArr2GainBox5.TabIndex = 601;
            this.tbArr2GainBox5.Text = "0";
            this.tbArr2GainBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbArr2GainBox5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr2Gain_KeyPress);
            this.tbArr2GainBox5.Leave += new System.EventHandler(this.tbArr2Gain_Leave);
            // 
            // tbArr2GainBox4
            // 
            this.tbArr2GainBox4.Location = new System.Drawing.Point(155, 151);
            this.tbArr2GainBox4.Margin = new System.Windows.Forms.Padding(0);
            this.tbArr2GainBox4.Name = "tbArr2GainBox4";
            this.tbArr2GainBox4.Size = new System.Drawing.Size(32, 20);
            this.tbArr2GainBox4.TabIndex = 600;
            this.tbArr2GainBox4.Text = "0";
            this.tbArr2GainBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbArr2GainBox4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr2Gain_KeyPress);
            this.tbArr2GainBox4.Leave += new System.EventHandler(this.tbArr2Gain_Leave);
            // 
            // tbArr2GainBox3
            // 
            this.tbArr2GainBox3.Location = new System.Drawing.Point(155, 132);
            this.tbArr2GainBox3.Margin = new System.Windows.Forms.Padding(0);
            this.tbArr2GainBox3.Name = "tbArr2GainBox3";
            this.tbArr2GainBox3.Size = new System.Drawing.Size(32, 20);
            this.tbArr2GainBox3.TabIndex = 599;
            this.tbArr2GainBox3.Text = "0";
            this.tbArr2GainBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbArr2GainBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr2Gain_KeyPress);
            this.tbArr2GainBox3.Leave += new System.EventHandler(this.tbArr2Gain_Leave);
            // 
            // tbArr2GainBox2
            // 
            this.tbArr2GainBox2.Location = new System.Drawing.Point(155, 113);
            this.tbArr2GainBox2.Margin = new System.Windows.Forms.Padding(0);
            this.tbArr2GainBox2.Name = "tbArr2GainBox2";
            this.tbArr2GainBox2.Size = new System.Drawing.Size(32, 20);
            this.tbArr2GainBox2.TabIndex = 598;
            this.tbArr2GainBox2.Text = "0";
            this.tbArr2GainBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbArr2GainBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr2Gain_KeyPress);
            this.tbArr2GainBox2.Leave += new System.EventHandler(this.tbArr2Gain_Leave);
            // 
            // tbArr2GainBox1
            // 
            this.tbArr2GainBox1.Location = new System.Drawing.Point(155, 94);
            this.tbArr2GainBox1.Margin = new System.Windows.Forms.Padding(0);
            this.tbArr2GainBox1.Name = "tbArr2GainBox1";
            this.tbArr2GainBox1.Size = new System.Drawing.Size(32, 20);
            this.tbArr2GainBox1.TabIndex = 597;
            this.tbArr2GainBox1.Text = "0";
            this.tbArr2GainBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbArr2GainBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr2Gain_KeyPress);
            this.tbArr2GainBox1.Leave += new System.EventHandler(this.tbArr2Gain_Leave);
            // 
            // tbArr2SubNumM
            // 
            this.tbArr2SubNumM.Location = new System.Drawing.Point(59, 72);
            this.tbArr2SubNumM.Margin = new System.Windows.Forms.Padding(0);
            this.tbArr2SubNumM.Name = "tbArr2SubNumM";
            this.tbArr2SubNumM.Size = new System.Drawing.Size(32, 20);
            this.tbArr2SubNumM.TabIndex = 979;
            this.tbArr2SubNumM.Text = "0";
            this.tbArr2SubNumM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbArr2SubNumM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr2SubNumM_KeyPress);
            this.tbArr2SubNumM.Leave += new System.EventHandler(this.tbArr2SubNumM_Leave);
            // 
            // PanArr2GrM
            // 
            this.PanArr2GrM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanArr2GrM.Controls.Add(this.rbArr2GrStM);
            this.PanArr2GrM.Controls.Add(this.rbArr2PoleM);
            this.PanArr2GrM.Location = new System.Drawing.Point(119, 39);
            this.PanArr2GrM.Name = "PanArr2GrM";
            this.PanArr2GrM.Size = new System.Drawing.Size(144, 26);
            this.PanArr2GrM.TabIndex = 151;
            this.PanArr2GrM.Visible = false;
            // 
            // rbArr2GrStM
            // 
            this.rbArr2GrStM.AutoSize = true;
            this.rbArr2GrStM.Location = new System.Drawing.Point(89, 4);
            this.rbArr2GrStM.Name = "rbArr2GrStM";
            this.rbArr2GrStM.Size = new System.Drawing.Size(49, 17);
            this.rbArr2GrStM.TabIndex = 152;
            this.rbArr2GrStM.TabStop = true;
            this.rbArr2GrStM.Text = "G. S.";
            this.rbArr2GrStM.UseVisualStyleBackColor = true;
            this.rbArr2GrStM.CheckedChanged += new System.EventHandler(this.rbArr2GrStM_CheckedChanged);
            // 
            // rbArr2PoleM
            // 
            this.rbArr2PoleM.AutoSize = true;
            this.rbArr2PoleM.Location = new System.Drawing.Point(8, 4);
            this.rbArr2PoleM.Name = "rbArr2PoleM";
            this.rbArr2PoleM.Size = new System.Drawing.Size(79, 17);
            this.rbArr2PoleM.TabIndex = 0;
            this.rbArr2PoleM.TabStop = true;
            this.rbArr2PoleM.Text = "Pole/Stand";
            this.rbArr2PoleM.UseVisualStyleBackColor = true;
            this.rbArr2PoleM.CheckedChanged += new System.EventHandler(this.rbArr2PoleM_CheckedChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(247, 80);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(19, 13);
            this.label30.TabIndex = 978;
            this.label30.Text = "+3";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(231, 80);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(13, 13);
            this.label31.TabIndex = 977;
            this.label31.Text = "0";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(209, 80);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(16, 13);
            this.label32.TabIndex = 976;
            this.label32.Text = "-3";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(246, 67);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(20, 13);
            this.label33.TabIndex = 975;
            this.label33.Text = "LT";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(227, 67);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(23, 13);
            this.label34.TabIndex = 974;
            this.label34.Text = "MT";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(208, 67);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(21, 13);
            this.label35.TabIndex = 973;
            this.label35.Text = "ST";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(147, 63);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 29);
            this.label11.TabIndex = 961;
            this.label11.Text = "Master Gain";
            this.label11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // panArr2Box7
            // 
            this.panArr2Box7.Controls.Add(this.rbArr2LT7);
            this.panArr2Box7.Controls.Add(this.rbArr2MT7);
            this.panArr2Box7.Controls.Add(this.rbArr2ST7);
            this.panArr2Box7.Enabled = false;
            this.panArr2Box7.Location = new System.Drawing.Point(208, 207);
            this.panArr2Box7.Name = "panArr2Box7";
            this.panArr2Box7.Size = new System.Drawing.Size(57, 20);
            this.panArr2Box7.TabIndex = 635;
            // 
            // rbArr2LT7
            // 
            this.rbArr2LT7.AutoSize = true;
            this.rbArr2LT7.Location = new System.Drawing.Point(40, 3);
            this.rbArr2LT7.Name = "rbArr2LT7";
            this.rbArr2LT7.Size = new System.Drawing.Size(14, 13);
            this.rbArr2LT7.TabIndex = 2;
            this.rbArr2LT7.TabStop = true;
            this.rbArr2LT7.UseVisualStyleBackColor = true;
            this.rbArr2LT7.CheckedChanged += new System.EventHandler(this.rbArr2LT_CheckedChanged);
            // 
            // rbArr2MT7
            // 
            this.rbArr2MT7.AutoSize = true;
            this.rbArr2MT7.Location = new System.Drawing.Point(22, 3);
            this.rbArr2MT7.Name = "rbArr2MT7";
            this.rbArr2MT7.Size = new System.Drawing.Size(14, 13);
            this.rbArr2MT7.TabIndex = 1;
            this.rbArr2MT7.TabStop = true;
            this.rbArr2MT7.UseVisualStyleBackColor = true;
            this.rbArr2MT7.CheckedChanged += new System.EventHandler(this.rbArr2MT_CheckedChanged);
            // 
            // rbArr2ST7
            // 
            this.rbArr2ST7.AutoSize = true;
            this.rbArr2ST7.Location = new System.Drawing.Point(4, 3);
            this.rbArr2ST7.Name = "rbArr2ST7";
            this.rbArr2ST7.Size = new System.Drawing.Size(14, 13);
            this.rbArr2ST7.TabIndex = 0;
            this.rbArr2ST7.TabStop = true;
            this.rbArr2ST7.UseVisualStyleBackColor = true;
            this.rbArr2ST7.CheckedChanged += new System.EventHandler(this.rbArr2ST_CheckedChanged);
            // 
            // panArr2Box6
            // 
            this.panArr2Box6.Controls.Add(this.rbArr2LT6);
            this.panArr2Box6.Controls.Add(this.rbArr2MT6);
            this.panArr2Box6.Controls.Add(this.rbArr2ST6);
            this.panArr2Box6.Enabled = false;
            this.panArr2Box6.Location = new System.Drawing.Point(208, 189);
            this.panArr2Box6.Name = "panArr2Box6";
            this.panArr2Box6.Size = new System.Drawing.Size(57, 20);
            this.panArr2Box6.TabIndex = 634;
            // 
            // rbArr2LT6
            // 
            this.rbArr2LT6.AutoSize = true;
            this.rbArr2LT6.Location = new System.Drawing.Point(40, 3);
            this.rbArr2LT6.Name = "rbArr2LT6";
            this.rbArr2LT6.Size = new System.Drawing.Size(14, 13);
            this.rbArr2LT6.TabIndex = 2;
            this.rbArr2LT6.TabStop = true;
            this.rbArr2LT6.UseVisualStyleBackColor = true;
            this.rbArr2LT6.CheckedChanged += new System.EventHandler(this.rbArr2LT_CheckedChanged);
            // 
            // rbArr2MT6
            // 
            this.rbArr2MT6.AutoSize = true;
            this.rbArr2MT6.Location = new System.Drawing.Point(22, 3);
            this.rbArr2MT6.Name = "rbArr2MT6";
            this.rbArr2MT6.Size = new System.Drawing.Size(14, 13);
            this.rbArr2MT6.TabIndex = 1;
            this.rbArr2MT6.TabStop = true;
            this.rbArr2MT6.UseVisualStyleBackColor = true;
            this.rbArr2MT6.CheckedChanged += new System.EventHandler(this.rbArr2MT_CheckedChanged);
            // 
            // rbArr2ST6
            // 
            this.rbArr2ST6.AutoSize = true;
            this.rbArr2ST6.Location = new System.Drawing.Point(4, 3);
            this.rbArr2ST6.Name = "rbArr2ST6";
            this.rbArr2ST6.Size = new System.Drawing.Size(14, 13);
            this.rbArr2ST6.TabIndex = 0;
            this.rbArr2ST6.TabStop = true;
            this.rbArr2ST6.UseVisualStyleBackColor = true;
            this.rbArr2ST6.CheckedChanged += new System.EventHandler(this.rbArr2ST_CheckedChanged);
            // 
            // panArr2Box5
            // 
            this.panArr2Box5.Controls.Add(this.rbArr2LT5);
            this.panArr2Box5.Controls.Add(this.rbArr2MT5);
            this.panArr2Box5.Controls.Add(this.rbArr2ST5);
            this.panArr2Box5.Enabled = false;
            this.panArr2Box5.Location = new System.Drawing.Point(208, 170);
            this.panArr2Box5.Name = "panArr2Box5";
            this.panArr2Box5.Size = new System.Drawing.Size(57, 20);
            this.panArr2Box5.TabIndex = 633;
            // 
            // rbArr2LT5
            // 
            this.rbArr2LT5.AutoSize = true;
            this.rbArr2LT5.Location = new System.Drawing.Point(40, 3);
            this.rbArr2LT5.Name = "rbArr2LT5";
            this.rbArr2LT5.Size = new System.Drawing.Size(14, 13);
            this.rbArr2LT5.TabIndex = 2;
            this.rbArr2LT5.TabStop = true;
            this.rbArr2LT5.UseVisualStyleBackColor = true;
            this.rbArr2LT5.CheckedChanged += new System.EventHandler(this.rbArr2LT_CheckedChanged);
            // 
            // rbArr2MT5
            // 
            this.rbArr2MT5.AutoSize = true;
            this.rbArr2MT5.Location = new System.Drawing.Point(22, 3);
            this.rbArr2MT5.Name = "rbArr2MT5";
            this.rbArr2MT5.Size = new System.Drawing.Size(14, 13);
            this.rbArr2MT5.TabIndex = 1;
            this.rbArr2MT5.TabStop = true;
            this.rbArr2MT5.UseVisualStyleBackColor = true;
            this.rbArr2MT5.CheckedChanged += new System.EventHandler(this.rbArr2MT_CheckedChanged);
            // 
            // rbArr2ST5
            // 
            this.rbArr2ST5.AutoSize = true;
            this.rbArr2ST5.Location = new System.Drawing.Point(4, 3);
            this.rbArr2ST5.Name = "rbArr2ST5";
            this.rbArr2ST5.Size = new System.Drawing.Size(14, 13);
            this.rbArr2ST5.TabIndex = 0;
            this.rbArr2ST5.TabStop = true;
            this.rbArr2ST5.UseVisualStyleBackColor = true;
            this.rbArr2ST5.CheckedChanged += new System.EventHandler(this.rbArr2ST_CheckedChanged);
            // 
            // panArr2Box4
            // 
            this.panArr2Box4.Controls.Add(this.rbArr2LT4);
            this.panArr2Box4.Controls.Add(this.rbArr2MT4);
            this.panArr2Box4.Controls.Add(this.rbArr2ST4);
            this.panArr2Box4.Location = new System.Drawing.Point(208, 151);
            this.panArr2Box4.Name = "panArr2Box4";
            this.panArr2Box4.Size = new System.Drawing.Size(57, 20);
            this.panArr2Box4.TabIndex = 632;
            // 
            // rbArr2LT4
            // 
            this.rbArr2LT4.AutoSize = true;
            this.rbArr2LT4.Location = new System.Drawing.Point(40, 3);
            this.rbArr2LT4.Name = "rbArr2LT4";
            this.rbArr2LT4.Size = new System.Drawing.Size(14, 13);
            this.rbArr2LT4.TabIndex = 2;
            this.rbArr2LT4.TabStop = true;
            this.rbArr2LT4.UseVisualStyleBackColor = true;
            this.rbArr2LT4.CheckedChanged += new System.EventHandler(this.rbArr2LT_CheckedChanged);
            // 
            // rbArr2MT4
            // 
            this.rbArr2MT4.AutoSize = true;
            this.rbArr2MT4.Location = new System.Drawing.Point(22, 3);
            this.rbArr2MT4.Name = "rbArr2MT4";
            this.rbArr2MT4.Size = new System.Drawing.Size(14, 13);
            this.rbArr2MT4.TabIndex = 1;
            this.rbArr2MT4.TabStop = true;
            this.rbArr2MT4.UseVisualStyleBackColor = true;
            this.rbArr2MT4.CheckedChanged += new System.EventHandler(this.rbArr2MT_CheckedChanged);
            // 
            // rbArr2ST4
            // 
            this.rbArr2ST4.AutoSize = true;
            this.rbArr2ST4.Location = new System.Drawing.Point(4, 3);
            this.rbArr2ST4.Name = "rbArr2ST4";
            this.rbArr2ST4.Size = new System.Drawing.Size(14, 13);
            this.rbArr2ST4.TabIndex = 0;
            this.rbArr2ST4.TabStop = true;
            this.rbArr2ST4.UseVisualStyleBackColor = true;
            this.rbArr2ST4.CheckedChanged += new System.EventHandler(this.rbArr2ST_CheckedChanged);
            // 
            // panArr2Box3
            // 
            this.panArr2Box3.Controls.Add(this.rbArr2LT3);
            this.panArr2Box3.Controls.Add(this.rbArr2MT3);
            this.panArr2Box3.Controls.Add(this.rbArr2ST3);
            this.panArr2Box3.Location = new System.Drawing.Point(208, 132);
            this.panArr2Box3.Name = "panArr2Box3";
            this.panArr2Box3.Size = new System.Drawing.Size(57, 20);
            this.panArr2Box3.TabIndex = 631;
            // 
            // rbArr2LT3
            // 
            this.rbArr2LT3.AutoSize = true;
            this.rbArr2LT3.Location = new System.Drawing.Point(40, 3);
            this.rbArr2LT3.Name = "rbArr2LT3";
            this.rbArr2LT3.Size = new System.Drawing.Size(14, 13);
            this.rbArr2LT3.TabIndex = 2;
            this.rbArr2LT3.TabStop = true;
            this.rbArr2LT3.UseVisualStyleBackColor = true;
            this.rbArr2LT3.CheckedChanged += new System.EventHandler(this.rbArr2LT_CheckedChanged);
            // 
            // rbArr2MT3
            // 
            this.rbArr2MT3.AutoSize = true;
            this.rbArr2MT3.Location = new System.Drawing.Point(22, 3);
            this.rbArr2MT3.Name = "rbArr2MT3";
            this.rbArr2MT3.Size = new System.Drawing.Size(14, 13);
            this.rbArr2MT3.TabIndex = 1;
            this.rbArr2MT3.TabStop = true;
            this.rbArr2MT3.UseVisualStyleBackColor = true;
            this.rbArr2MT3.CheckedChanged += new System.EventHandler(this.rbArr2MT_CheckedChanged);
            // 
            // rbArr2ST3
            // 
            this.rbArr2ST3.AutoSize = true;
            this.rbArr2ST3.Location = new System.Drawing.Point(4, 3);
            this.rbArr2ST3.Name = "rbArr2ST3";
            this.rbArr2ST3.Size = new System.Drawing.Size(14, 13);
            this.rbArr2ST3.TabIndex = 0;
            this.rbArr2ST3.TabStop = true;
            this.rbArr2ST3.UseVisualStyleBackColor = true;
            this.rbArr2ST3.CheckedChanged += new System.EventHandler(this.rbArr2ST_CheckedChanged);
            // 
            // panArr2Box2
            // 
            this.panArr2Box2.Controls.Add(this.rbArr2LT2);
            this.panArr2Box2.Controls.Add(this.rbArr2MT2);
            this.panArr2Box2.Controls.Add(this.rbArr2ST2);
            this.panArr2Box2.Location = new System.Drawing.Point(208, 113);
            this.panArr2Box2.Name = "panArr2Box2";
            this.panArr2Box2.Size = new System.Drawing.Size(57, 20);
            this.panArr2Box2.TabIndex = 630;
            // 
            // rbArr2LT2
            // 
            this.rbArr2LT2.AutoSize = true;
            this.rbArr2LT2.Location = new System.Drawing.Point(40, 3);
            this.rbArr2LT2.Name = "rbArr2LT2";
            this.rbArr2LT2.Size = new System.Drawing.Size(14, 13);
            this.rbArr2LT2.TabIndex = 2;
            this.rbArr2LT2.TabStop = true;
            this.rbArr2LT2.UseVisualStyleBackColor = true;
            this.rbArr2LT2.CheckedChanged += new System.EventHandler(this.rbArr2LT_CheckedChanged);
            // 
            // rbArr2MT2
            // 
            this.rbArr2MT2.AutoSize = true;
            this.rbArr2MT2.Location = new System.Drawing.Point(22, 3);
            this.rbArr2MT2.Name = "rbArr2MT2";
            this.rbArr2MT2.Size = new System.Drawing.Size(14, 13);
            this.rbArr2MT2.TabIndex = 1;
            this.rbArr2MT2.TabStop = true;
            this.rbArr2MT2.UseVisualStyleBackColor = true;
            this.rbArr2MT2.CheckedChanged += new System.EventHandler(this.rbArr2MT_CheckedChanged);
            // 
            // rbArr2ST2
            // 
            this.rbArr2ST2.AutoSize = true;
            this.rbArr2ST2.Location = new System.Drawing.Point(4, 3);
            this.rbArr2ST2.Name = "rbArr2ST2";
            this.rbArr2ST2.Size = new System.Drawing.Size(14, 13);
            this.rbArr2ST2.TabIndex = 0;
            this.rbArr2ST2.TabStop = true;
            this.rbArr2ST2.UseVisualStyleBackColor = true;
            this.rbArr2ST2.CheckedChanged += new System.EventHandler(this.rbArr2ST_CheckedChanged);
            // 
            // panArr2Box1
            // 
            this.panArr2Box1.Controls.Add(this.rbArr2LT1);
            this.panArr2Box1.Controls.Add(this.rbArr2MT1);
            this.panArr2Box1.Controls.Add(this.rbArr2ST1);
            this.panArr2Box1.Location = new System.Drawing.Point(208, 94);
            this.panArr2Box1.Name = "panArr2Box1";
            this.panArr2Box1.Size = new System.Drawing.Size(57, 20);
            this.panArr2Box1.TabIndex = 629;
            // 
            // rbArr2LT1
            // 
            this.rbArr2LT1.AutoSize = true;
            this.rbArr2LT1.Location = new System.Drawing.Point(40, 3);
            this.rbArr2LT1.Name = "rbArr2LT1";
            this.rbArr2LT1.Size = new System.Drawing.Size(14, 13);
            this.rbArr2LT1.TabIndex = 2;
            this.rbArr2LT1.TabStop = true;
            this.rbArr2LT1.UseVisualStyleBackColor = true;
            this.rbArr2LT1.CheckedChanged += new System.EventHandler(this.rbArr2LT_CheckedChanged);
            // 
            // rbArr2MT1
            // 
            this.rbArr2MT1.AutoSize = true;
            this.rbArr2MT1.Location = new System.Drawing.Point(22, 3);
            this.rbArr2MT1.Name = "rbArr2MT1";
            this.rbArr2MT1.Size = new System.Drawing.Size(14, 13);
            this.rbArr2MT1.TabIndex = 1;
            this.rbArr2MT1.TabStop = true;
            this.rbArr2MT1.UseVisualStyleBackColor = true;
            this.rbArr2MT1.CheckedChanged += new System.EventHandler(this.rbArr2MT_CheckedChanged);
            // 
            // rbArr2ST1
            // 
            this.rbArr2ST1.AutoSize = true;
            this.rbArr2ST1.Location = new System.Drawing.Point(4, 3);
            this.rbArr2ST1.Name = "rbArr2ST1";
            this.rbArr2ST1.Size = new System.Drawing.Size(14, 13);
            this.rbArr2ST1.TabIndex = 0;
            this.rbArr2ST1.TabStop = true;
            this.rbArr2ST1.UseVisualStyleBackColor = true;
            this.rbArr2ST1.CheckedChanged += new System.EventHandler(this.rbArr2ST_CheckedChanged);
            // 
            // lblArr2Box7M
            // 
            this.lblArr2Box7M.AutoSize = true;
            this.lblArr2Box7M.Location = new System.Drawing.Point(11, 213);
            this.lblArr2Box7M.Name = "lblArr2Box7M";
            this.lblArr2Box7M.Size = new System.Drawing.Size(13, 13);
            this.lblArr2Box7M.TabIndex = 625;
            this.lblArr2Box7M.Text = "7";
            this.lblArr2Box7M.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblArr2BoxM_MouseClick);
            // 
            // lblArr2Box6M
            // 
            this.lblArr2Box6M.AutoSize = true;
            this.lblArr2Box6M.Location = new System.Drawing.Point(11, 194);
            this.lblArr2Box6M.Name = "lblArr2Box6M";
            this.lblArr2Box6M.Size = new System.Drawing.Size(13, 13);
            this.lblArr2Box6M.TabIndex = 624;
            this.lblArr2Box6M.Text = "6";
            this.lblArr2Box6M.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblArr2BoxM_MouseClick);
            // 
            // lblArr2Box5M
            // 
            this.lblArr2Box5M.AutoSize = true;
            this.lblArr2Box5M.Location = new System.Drawing.Point(11, 175);
            this.lblArr2Box5M.Name = "lblArr2Box5M";
            this.lblArr2Box5M.Size = new System.Drawing.Size(13, 13);
            this.lblArr2Box5M.TabIndex = 623;
            this.lblArr2Box5M.Text = "5";
            this.lblArr2Box5M.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblArr2BoxM_MouseClick);
            // 
            // lblArr2Box4M
            // 
            this.lblArr2Box4M.AutoSize = true;
            this.lblArr2Box4M.Location = new System.Drawing.Point(11, 156);
            this.lblArr2Box4M.Name = "lblArr2Box4M";
            this.lblArr2Box4M.Size = new System.Drawing.Size(13, 13);
            this.lblArr2Box4M.TabIndex = 622;
            this.lblArr2Box4M.Text = "4";
            this.lblArr2Box4M.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblArr2BoxM_MouseClick);
            // 
            // lblArr2Box3M
            // 
            this.lblArr2Box3M.AutoSize = true;
            this.lblArr2Box3M.Location = new System.Drawing.Point(11, 137);
            this.lblArr2Box3M.Name = "lblArr2Box3M";
            this.lblArr2Box3M.Size = new System.Drawing.Size(13, 13);
            this.lblArr2Box3M.TabIndex = 621;
            this.lblArr2Box3M.Text = "3";
            this.lblArr2Box3M.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblArr2BoxM_MouseClick);
            // 
            // lblArr2Box2M
            // 
            this.lblArr2Box2M.AutoSize = true;
            this.lblArr2Box2M.Location = new System.Drawing.Point(11, 118);
            this.lblArr2Box2M.Name = "lblArr2Box2M";
            this.lblArr2Box2M.Size = new System.Drawing.Size(13, 13);
            this.lblArr2Box2M.TabIndex = 620;
            this.lblArr2Box2M.Text = "2";
            this.lblArr2Box2M.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblArr2BoxM_MouseClick);
            // 
            // lblArr2Box1M
            // 
            this.lblArr2Box1M.AutoSize = true;
            this.lblArr2Box1M.Location = new System.Drawing.Point(11, 99);
            this.lblArr2Box1M.Name = "lblArr2Box1M";
            this.lblArr2Box1M.Size = new System.Drawing.Size(13, 13);
            this.lblArr2Box1M.TabIndex = 619;
            this.lblArr2Box1M.Text = "1";
            this.lblArr2Box1M.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblArr2BoxM_MouseClick);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(5, 79);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(35, 13);
            this.label20.TabIndex = 618;
            this.label20.Text = "Box #";
            // 
            // btnArr2BoxEQ7M
            // 
            this.btnArr2BoxEQ7M.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnArr2BoxEQ7M.Enabled = false;
            this.btnArr2BoxEQ7M.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArr2BoxEQ7M.Location = new System.Drawing.Point(26, 208);
            this.btnArr2BoxEQ7M.Name = "btnArr2BoxEQ7M";
            this.btnArr2BoxEQ7M.Size = new System.Drawing.Size(26, 20);
            this.btnArr2BoxEQ7M.TabIndex = 617;
            this.btnArr2BoxEQ7M.Text = "EQ";
            this.btnArr2BoxEQ7M.UseVisualStyleBackColor = true;
            this.btnArr2BoxEQ7M.Click += new System.EventHandler(this.btnArrBoxEQ_Click);
            // 
            // cbArr2Box5M
            // 
            this.cbArr2Box5M.DropDownHeight = 100;
            this.cbArr2Box5M.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbArr2Box5M.Enabled = false;
            this.cbArr2Box5M.FormattingEnabled = true;
            this.cbArr2Box5M.IntegralHeight = false;
            this.cbArr2Box5M.Location = new System.Drawing.Point(52, 170);
            this.cbArr2Box5M.Name = "cbArr2Box5M";
            this.cbArr2Box5M.Size = new System.Drawing.Size(100, 21);
            this.cbArr2Box5M.TabIndex = 594;
            this.cbArr2Box5M.SelectedIndexChanged += new System.EventHandler(this.cbArr2Box2_SelectedIndexChanged);
            // 
            // btnArr2BoxEQ6M
            // 
            this.btnArr2BoxEQ6M.Enabled = false;
            this.btnArr2BoxEQ6M.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArr2BoxEQ6M.Location = new System.Drawing.Point(26, 189);
            this.btnArr2BoxEQ6M.Name = "btnArr2BoxEQ6M";
            this.btnArr2BoxEQ6M.Size = new System.Drawing.Size(26, 20);
            this.btnArr2BoxEQ6M.TabIndex = 616;
            this.btnArr2BoxEQ6M.Text = "EQ";
            this.btnArr2BoxEQ6M.UseVisualStyleBackColor = true;
            this.btnArr2BoxEQ6M.Click += new System.EventHandler(this.btnArrBoxEQ_Click);
            // 
            // btnArr2BoxEQ5M
            // 
            this.btnArr2BoxEQ5M.Enabled = false;
            this.btnArr2BoxEQ5M.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArr2BoxEQ5M.Location = new System.Drawing.Point(26, 170);
            this.btnArr2BoxEQ5M.Name = "btnArr2BoxEQ5M";
            this.btnArr2BoxEQ5M.Size = new System.Drawing.Size(26, 20);
            this.btnArr2BoxEQ5M.TabIndex = 615;
            this.btnArr2BoxEQ5M.Text = "EQ";
            this.btnArr2BoxEQ5M.UseVisualStyleBackColor = true;
            this.btnArr2BoxEQ5M.Click += new System.EventHandler(this.btnArrBoxEQ_Click);
            // 
            // btnArr2BoxEQ4M
            // 
            this.btnArr2BoxEQ4M.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArr2BoxEQ4M.Location = new System.Drawing.Point(26, 151);
            this.btnArr2BoxEQ4M.Name = "btnArr2BoxEQ4M";
            this.btnArr2BoxEQ4M.Size = new System.Drawing.Size(26, 20);
            this.btnArr2BoxEQ4M.TabIndex = 614;
            this.btnArr2BoxEQ4M.Text = "EQ";
            this.btnArr2BoxEQ4M.UseVisualStyleBackColor = true;
            this.btnArr2BoxEQ4M.Click += new System.EventHandler(this.btnArrBoxEQ_Click);
            // 
            // btnArr2BoxEQ3M
            // 
            this.btnArr2BoxEQ3M.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArr2BoxEQ3M.Location = new System.Drawing.Point(26, 132);
            this.btnArr2BoxEQ3M.Name = "btnArr2BoxEQ3M";
            this.btnArr2BoxEQ3M.Size = new System.Drawing.Size(26, 20);
            this.btnArr2BoxEQ3M.TabIndex = 613;
            this.btnArr2BoxEQ3M.Text = "EQ";
            this.btnArr2BoxEQ3M.UseVisualStyleBackColor = true;
            this.btnArr2BoxEQ3M.Click += new System.EventHandler(this.btnArrBoxEQ_Click);
            // 
            // vsbArr2AngleM
            // 
            this.vsbArr2AngleM.Location = new System.Drawing.Point(38, 17);
            this.vsbArr2AngleM.Maximum = 10;
            this.vsbArr2AngleM.Name = "vsbArr2AngleM";
            this.vsbArr2AngleM.Size = new System.Drawing.Size(20, 20);
            this.vsbArr2AngleM.TabIndex = 145;
            this.vsbArr2AngleM.Value = 10;
            this.vsbArr2AngleM.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbArr2Angle_Scroll);
            // 
            // btnArr2BoxEQ2M
            // 
            this.btnArr2BoxEQ2M.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArr2BoxEQ2M.Location = new System.Drawing.Point(26, 113);
            this.btnArr2BoxEQ2M.Name = "btnArr2BoxEQ2M";
            this.btnArr2BoxEQ2M.Size = new System.Drawing.Size(26, 20);
            this.btnArr2BoxEQ2M.TabIndex = 612;
            this.btnArr2BoxEQ2M.Text = "EQ";
            this.btnArr2BoxEQ2M.UseVisualStyleBackColor = true;
            this.btnArr2BoxEQ2M.Click += new System.EventHandler(this.btnArrBoxEQ_Click);
            // 
            // vsbArr2BoxNumM
            // 
            this.vsbArr2BoxNumM.Location = new System.Drawing.Point(38, 36);
            this.vsbArr2BoxNumM.Maximum = 10;
            this.vsbArr2BoxNumM.Name = "vsbArr2BoxNumM";
            this.vsbArr2BoxNumM.Size = new System.Drawing.Size(20, 20);
            this.vsbArr2BoxNumM.TabIndex = 146;
            this.vsbArr2BoxNumM.Value = 10;
            this.vsbArr2BoxNumM.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbArr2BoxNum_Scroll);
            // 
            // btnArr2BoxEQ1M
            // 
            this.btnArr2BoxEQ1M.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArr2BoxEQ1M.Location = new System.Drawing.Point(26, 94);
            this.btnArr2BoxEQ1M.Name = "btnArr2BoxEQ1M";
            this.btnArr2BoxEQ1M.Size = new System.Drawing.Size(26, 20);
            this.btnArr2BoxEQ1M.TabIndex = 611;
            this.btnArr2BoxEQ1M.Text = "EQ";
            this.btnArr2BoxEQ1M.UseVisualStyleBackColor = true;
            this.btnArr2BoxEQ1M.Click += new System.EventHandler(this.btnArrBoxEQ_Click);
            // 
            // vsbArr2Del
            // 
            this.vsbArr2Del.Location = new System.Drawing.Point(38, 55);
            this.vsbArr2Del.Maximum = 10;
            this.vsbArr2Del.Name = "vsbArr2Del";
            this.vsbArr2Del.Size = new System.Drawing.Size(20, 20);
            this.vsbArr2Del.TabIndex = 147;
            this.vsbArr2Del.Value = 10;
            this.vsbArr2Del.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbArr2Del_Scroll);
            // 
            // vsbArr2Box7
            // 
            this.vsbArr2Box7.Enabled = false;
            this.vsbArr2Box7.Location = new System.Drawing.Point(187, 208);
            this.vsbArr2Box7.Maximum = 10;
            this.vsbArr2Box7.Name = "vsbArr2Box7";
            this.vsbArr2Box7.Size = new System.Drawing.Size(20, 20);
            this.vsbArr2Box7.TabIndex = 610;
            this.vsbArr2Box7.Value = 10;
            this.vsbArr2Box7.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbArr2Box_Scroll);
            // 
            // lblArr2AngleM
            // 
            this.lblArr2AngleM.AutoSize = true;
            this.lblArr2AngleM.Location = new System.Drawing.Point(59, 21);
            this.lblArr2AngleM.Name = "lblArr2AngleM";
            this.lblArr2AngleM.Size = new System.Drawing.Size(74, 13);
            this.lblArr2AngleM.TabIndex = 148;
            this.lblArr2AngleM.Text = "Array Angle (°)";
            // 
            // vsbArr2Box6
            // 
            this.vsbArr2Box6.Enabled = false;
            this.vsbArr2Box6.Location = new System.Drawing.Point(187, 189);
            this.vsbArr2Box6.Maximum = 10;
            this.vsbArr2Box6.Name = "vsbArr2Box6";
            this.vsbArr2Box6.Size = new System.Drawing.Size(20, 20);
            this.vsbArr2Box6.TabIndex = 609;
            this.vsbArr2Box6.Value = 10;
            this.vsbArr2Box6.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbArr2Box_Scroll);
            // 
            // lblArr2BoxNum
            // 
            this.lblArr2BoxNum.AutoSize = true;
            this.lblArr2BoxNum.Location = new System.Drawing.Point(59, 39);
            this.lblArr2BoxNum.Name = "lblArr2BoxNum";
            this.lblArr2BoxNum.Size = new System.Drawing.Size(58, 13);
            this.lblArr2BoxNum.TabIndex = 149;
            this.lblArr2BoxNum.Text = "# of Boxes";
            // 
            // vsbArr2Box5
            // 
            this.vsbArr2Box5.Enabled = false;
            this.vsbArr2Box5.Location = new System.Drawing.Point(187, 170);
            this.vsbArr2Box5.Maximum = 10;
            this.vsbArr2Box5.Name = "vsbArr2Box5";
            this.vsbArr2Box5.Size = new System.Drawing.Size(20, 20);
            this.vsbArr2Box5.TabIndex = 608;
            this.vsbArr2Box5.Value = 10;
            this.vsbArr2Box5.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbArr2Box_Scroll);
            // 
            // lblArr2Del
            // 
            this.lblArr2Del.AutoSize = true;
            this.lblArr2Del.Location = new System.Drawing.Point(59, 58);
            this.lblArr2Del.Name = "lblArr2Del";
            this.lblArr2Del.Size = new System.Drawing.Size(45, 13);
            this.lblArr2Del.TabIndex = 150;
            this.lblArr2Del.Text = "Del (ms)";
            // 
            // vsbArr2Box4
            // 
            this.vsbArr2Box4.Location = new System.Drawing.Point(187, 151);
            this.vsbArr2Box4.Maximum = 10;
            this.vsbArr2Box4.Name = "vsbArr2Box4";
            this.vsbArr2Box4.Size = new System.Drawing.Size(20, 20);
            this.vsbArr2Box4.TabIndex = 607;
            this.vsbArr2Box4.Value = 10;
            this.vsbArr2Box4.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbArr2Box_Scroll);
            // 
            // vsbArr2Box3
            // 
            this.vsbArr2Box3.Location = new System.Drawing.Point(187, 132);
            this.vsbArr2Box3.Maximum = 10;
            this.vsbArr2Box3.Name = "vsbArr2Box3";
            this.vsbArr2Box3.Size = new System.Drawing.Size(20, 20);
            this.vsbArr2Box3.TabIndex = 606;
            this.vsbArr2Box3.Value = 10;
            this.vsbArr2Box3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbArr2Box_Scroll);
            // 
            // cbArr2Box1M
            // 
            this.cbArr2Box1M.DropDownHeight = 100;
            this.cbArr2Box1M.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbArr2Box1M.FormattingEnabled = true;
            this.cbArr2Box1M.IntegralHeight = false;
            this.cbArr2Box1M.Items.AddRange(new object[] {
            "932LAP",
            "932LA-1",
            "928LA",
            "918SP",
            "918S",
            "915S"});
            this.cbArr2Box1M.Location = new System.Drawing.Point(52, 94);
            this.cbArr2Box1M.Name = "cbArr2Box1M";
            this.cbArr2Box1M.Size = new System.Drawing.Size(100, 21);
            this.cbArr2Box1M.TabIndex = 590;
            this.cbArr2Box1M.SelectedIndexChanged += new System.EventHandler(this.cbArr2Box1_SelectedIndexChanged);
            // 
            // vsbArr2Box2
            // 
            this.vsbArr2Box2.Location = new System.Drawing.Point(187, 113);
            this.vsbArr2Box2.Maximum = 10;
            this.vsbArr2Box2.Name = "vsbArr2Box2";
            this.vsbArr2Box2.Size = new System.Drawing.Size(20, 20);
            this.vsbArr2Box2.TabIndex = 605;
            this.vsbArr2Box2.Value = 10;
            this.vsbArr2Box2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbArr2Box_Scroll);
            // 
            // cbArr2Box2M
            // 
            this.cbArr2Box2M.DropDownHeight = 100;
            this.cbArr2Box2M.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbArr2Box2M.Enabled = false;
            this.cbArr2Box2M.FormattingEnabled = true;
            this.cbArr2Box2M.IntegralHeight = false;
            this.cbArr2Box2M.Items.AddRange(new object[] {
            "932LA-1"});
            this.cbArr2Box2M.Location = new System.Drawing.Point(52, 113);
            this.cbArr2Box2M.Name = "cbArr2Box2M";
            this.cbArr2Box2M.Size = new System.Drawing.Size(100, 21);
            this.cbArr2Box2M.TabIndex = 591;
            this.cbArr2Box2M.SelectedIndexChanged += new System.EventHandler(this.cbArr2Box2_SelectedIndexChanged);
            // 
            // vsbArr2Box1
            // 
            this.vsbArr2Box1.Location = new System.Drawing.Point(187, 94);
            this.vsbArr2Box1.Maximum = 10;
            this.vsbArr2Box1.Name = "vsbArr2Box1";
            this.vsbArr2Box1.Size = new System.Drawing.Size(20, 20);
            this.vsbArr2Box1.TabIndex = 604;
            this.vsbArr2Box1.Value = 10;
            this.vsbArr2Box1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbArr2Box_Scroll);
            // 
            // cbArr2Box3M
            // 
            this.cbArr2Box3M.DropDownHeight = 100;
            this.cbArr2Box3M.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbArr2Box3M.Enabled = false;
            this.cbArr2Box3M.FormattingEnabled = true;
            this.cbArr2Box3M.IntegralHeight = false;
            this.cbArr2Box3M.Items.AddRange(new object[] {
            "932LA-1"});
            this.cbArr2Box3M.Location = new System.Drawing.Point(52, 132);
            this.cbArr2Box3M.Name = "cbArr2Box3M";
            this.cbArr2Box3M.Size = new System.Drawing.Size(100, 21);
            this.cbArr2Box3M.TabIndex = 592;
            this.cbArr2Box3M.SelectedIndexChanged += new System.EventHandler(this.cbArr2Box2_SelectedIndexChanged);
            // 
            // cbArr2Box4M
            // 
            this.cbArr2Box4M.DropDownHeight = 100;
            this.cbArr2Box4M.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbArr2Box4M.Enabled = false;
            this.cbArr2Box4M.FormattingEnabled = true;
            this.cbArr2Box4M.IntegralHeight = false;
            this.cbArr2Box4M.Items.AddRange(new object[] {
            "932LA-1"});
            this.cbArr2Box4M.Location = new System.Drawing.Point(52, 151);
            this.cbArr2Box4M.Name = "cbArr2Box4M";
            this.cbArr2Box4M.Size = new System.Drawing.Size(100, 21);
            this.cbArr2Box4M.TabIndex = 593;
            this.cbArr2Box4M.SelectedIndexChanged += new System.EventHandler(this.cbArr2Box2_SelectedIndexChanged);
            // 
            // cbArr2Box6M
            // 
            this.cbArr2Box6M.DropDownHeight = 100;
            this.cbArr2Box6M.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbArr2Box6M.Enabled = false;
            this.cbArr2Box6M.FormattingEnabled = true;
            this.cbArr2Box6M.IntegralHeight = false;
            this.cbArr2Box6M.Location = new System.Drawing.Point(52, 189);
            this.cbArr2Box6M.Name = "cbArr2Box6M";
            this.cbArr2Box6M.Size = new System.Drawing.Size(100, 21);
            this.cbArr2Box6M.TabIndex = 595;
            this.cbArr2Box6M.SelectedIndexChanged += new System.EventHandler(this.cbArr2Box2_SelectedIndexChanged);
            // 
            // cbArr2Box7M
            // 
            this.cbArr2Box7M.DropDownHeight = 100;
            this.cbArr2Box7M.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbArr2Box7M.Enabled = false;
            this.cbArr2Box7M.FormattingEnabled = true;
            this.cbArr2Box7M.IntegralHeight = false;
            this.cbArr2Box7M.Location = new System.Drawing.Point(52, 208);
            this.cbArr2Box7M.Name = "cbArr2Box7M";
            this.cbArr2Box7M.Size = new System.Drawing.Size(100, 21);
            this.cbArr2Box7M.TabIndex = 596;
            this.cbArr2Box7M.SelectedIndexChanged += new System.EventHandler(this.cbArr2Box2_SelectedIndexChanged);
            // 
            // lblArr2SubNumM
            // 
            this.lblArr2SubNumM.AutoSize = true;
            this.lblArr2SubNumM.Location = new System.Drawing.Point(112, 75);
            this.lblArr2SubNumM.Name = "lblArr2SubNumM";
            this.lblArr2SubNumM.Size = new System.Drawing.Size(53, 13);
            this.lblArr2SubNumM.TabIndex = 981;
            this.lblArr2SubNumM.Text = "# of Subs";
            // 
            // pnlFrontRear2M
            // 
            this.pnlFrontRear2M.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFrontRear2M.Controls.Add(this.rbRS2M);
            this.pnlFrontRear2M.Controls.Add(this.rbFS2M);
            this.pnlFrontRear2M.Location = new System.Drawing.Point(21, 11);
            this.pnlFrontRear2M.Name = "pnlFrontRear2M";
            this.pnlFrontRear2M.Size = new System.Drawing.Size(242, 24);
            this.pnlFrontRear2M.TabIndex = 982;
            this.pnlFrontRear2M.Visible = false;
            this.pnlFrontRear2M.VisibleChanged += new System.EventHandler(this.pnlFrontRear2M_VisibleChanged);
            // 
            // rbRS2M
            // 
            this.rbRS2M.AutoSize = true;
            this.rbRS2M.Location = new System.Drawing.Point(121, 3);
            this.rbRS2M.Name = "rbRS2M";
            this.rbRS2M.Size = new System.Drawing.Size(116, 17);
            this.rbRS2M.TabIndex = 1;
            this.rbRS2M.TabStop = true;
            this.rbRS2M.Text = "Rear Socket (-2.5°)";
            this.rbRS2M.UseVisualStyleBackColor = true;
            this.rbRS2M.CheckedChanged += new System.EventHandler(this.rbRS2M_CheckedChanged);
            // 
            // rbFS2M
            // 
            this.rbFS2M.AutoSize = true;
            this.rbFS2M.Location = new System.Drawing.Point(6, 3);
            this.rbFS2M.Name = "rbFS2M";
            this.rbFS2M.Size = new System.Drawing.Size(114, 17);
            this.rbFS2M.TabIndex = 0;
            this.rbFS2M.TabStop = true;
            this.rbFS2M.Text = "Front Socket (-15°)";
            this.rbFS2M.UseVisualStyleBackColor = true;
            this.rbFS2M.CheckedChanged += new System.EventHandler(this.rbFS2M_CheckedChanged);
            // 
            // vsbArr2SubNumM
            // 
            this.vsbArr2SubNumM.Location = new System.Drawing.Point(91, 72);
            this.vsbArr2SubNumM.Maximum = 10;
            this.vsbArr2SubNumM.Name = "vsbArr2SubNumM";
            this.vsbArr2SubNumM.Size = new System.Drawing.Size(20, 18);
            this.vsbArr2SubNumM.TabIndex = 980;
            this.vsbArr2SubNumM.Value = 10;
            this.vsbArr2SubNumM.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbArr2SubNum_Scroll);
            // 
            // pnlArr1M
            // 
            this.pnlArr1M.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlArr1M.Controls.Add(this.panArrFr1M);
            this.pnlArr1M.Controls.Add(this.vsbArr1Master);
            this.pnlArr1M.Controls.Add(this.panelGroup1M);
            this.pnlArr1M.Controls.Add(this.tbArr1Del);
            this.pnlArr1M.Controls.Add(this.tbArr1BoxNumM);
            this.pnlArr1M.Controls.Add(this.tbArr1AngleM);
            this.pnlArr1M.Controls.Add(this.tbArr1GainBox7);
            this.pnlArr1M.Controls.Add(this.tbArr1GainBox6);
            this.pnlArr1M.Controls.Add(this.tbArr1GainBox5);
            this.pnlArr1M.Controls.Add(this.tbArr1GainBox4);
            this.pnlArr1M.Controls.Add(this.tbArr1GainBox3);
            this.pnlArr1M.Controls.Add(this.tbArr1GainBox2);
            this.pnlArr1M.Controls.Add(this.tbArr1GainBox1);
            this.pnlArr1M.Controls.Add(this.tbArr1SubNumM);
            this.pnlArr1M.Controls.Add(this.PanArr1GrM);
            this.pnlArr1M.Controls.Add(this.label29);
            this.pnlArr1M.Controls.Add(this.label28);
            this.pnlArr1M.Controls.Add(this.label27);
            this.pnlArr1M.Controls.Add(this.label26);
            this.pnlArr1M.Controls.Add(this.label25);
            this.pnlArr1M.Controls.Add(this.label24);
            this.pnlArr1M.Controls.Add(this.label2);
            this.pnlArr1M.Controls.Add(this.panArr1Box7);
            this.pnlArr1M.Controls.Add(this.panArr1Box6);
            this.pnlArr1M.Controls.Add(this.panArr1Box5);
            this.pnlArr1M.Controls.Add(this.panArr1Box4);
            this.pnlArr1M.Controls.Add(this.panArr1Box3);
            this.pnlArr1M.Controls.Add(this.panArr1Box2);
            this.pnlArr1M.Controls.Add(this.panArr1Box1);
            this.pnlArr1M.Controls.Add(this.lblArr1Box7M);
            this.pnlArr1M.Controls.Add(this.lblArr1Box6M);
            this.pnlArr1M.Controls.Add(this.lblArr1Box5M);
            this.pnlArr1M.Controls.Add(this.lblArr1Box4M);
            this.pnlArr1M.Controls.Add(this.lblArr1Box3M);
            this.pnlArr1M.Controls.Add(this.lblArr1Box2M);
            this.pnlArr1M.Controls.Add(this.lblArr1Box1M);
            this.pnlArr1M.Controls.Add(this.label1);
            this.pnlArr1M.Controls.Add(this.btnArr1BoxEQ7M);
            this.pnlArr1M.Controls.Add(this.cbArr1Box5M);
            this.pnlArr1M.Controls.Add(this.btnArr1BoxEQ6M);
            this.pnlArr1M.Controls.Add(this.btnArr1BoxEQ5M);
            this.pnlArr1M.Controls.Add(this.btnArr1BoxEQ4M);
            this.pnlArr1M.Controls.Add(this.btnArr1BoxEQ3M);
            this.pnlArr1M.Controls.Add(this.vsbArr1AngleM);
            this.pnlArr1M.Controls.Add(this.btnArr1BoxEQ2M);
            this.pnlArr1M.Controls.Add(this.vsbArr1BoxNumM);
            this.pnlArr1M.Controls.Add(this.btnArr1BoxEQ1M);
            this.pnlArr1M.Controls.Add(this.vsbArr1Del);
            this.pnlArr1M.Controls.Add(this.vsbArr1Box7);
            this.pnlArr1M.Controls.Add(this.lblArr1AngleM);
            this.pnlArr1M.Controls.Add(this.vsbArr1Box6);
            this.pnlArr1M.Controls.Add(this.lblArr1BoxNum);
            this.pnlArr1M.Controls.Add(this.vsbArr1Box5);
            this.pnlArr1M.Controls.Add(this.lblArr1Del);
            this.pnlArr1M.Controls.Add(this.vsbArr1Box4);
            this.pnlArr1M.Controls.Add(this.vsbArr1Box3);
            this.pnlArr1M.Controls.Add(this.cbArr1Box1M);
            this.pnlArr1M.Controls.Add(this.vsbArr1Box2);
            this.pnlArr1M.Controls.Add(this.cbArr1Box2M);
            this.pnlArr1M.Controls.Add(this.vsbArr1Box1);
            this.pnlArr1M.Controls.Add(this.cbArr1Box3M);
            this.pnlArr1M.Controls.Add(this.cbArr1Box4M);
            this.pnlArr1M.Controls.Add(this.cbArr1Box6M);
            this.pnlArr1M.Controls.Add(this.cbArr1Box7M);
            this.pnlArr1M.Controls.Add(this.vsbArr1SubNumM);
            this.pnlArr1M.Controls.Add(this.lblArr1SubNumM);
            this.pnlArr1M.Controls.Add(this.pnlFrontRear1M);
            this.pnlArr1M.Location = new System.Drawing.Point(3, 128);
            this.pnlArr1M.Name = "pnlArr1M";
            this.pnlArr1M.Size = new System.Drawing.Size(270, 235);
            this.pnlArr1M.TabIndex = 959;
            // 
            // panArrFr1M
            // 
            this.panArrFr1M.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panArrFr1M.Controls.Add(this.lblArrFr1M);
            this.panArrFr1M.Location = new System.Drawing.Point(134, 106);
            this.panArrFr1M.Name = "panArrFr1M";
            this.panArrFr1M.Size = new System.Drawing.Size(125, 20);
            this.panArrFr1M.TabIndex = 979;
            // 
            // lblArrFr1M
            // 
            this.lblArrFr1M.AutoSize = true;
            this.lblArrFr1M.ForeColor = System.Drawing.Color.Red;
            this.lblArrFr1M.Location = new System.Drawing.Point(1, 2);
            this.lblArrFr1M.Name = "lblArrFr1M";
            this.lblArrFr1M.Size = new System.Drawing.Size(35, 13);
            this.lblArrFr1M.TabIndex = 977;
            this.lblArrFr1M.Text = "label5";
            // 
            // vsbArr1Master
            // 
            this.vsbArr1Master.Location = new System.Drawing.Point(187, 71);
            this.vsbArr1Master.Maximum = 10;
            this.vsbArr1Master.Name = "vsbArr1Master";
            this.vsbArr1Master.Size = new System.Drawing.Size(20, 20);
            this.vsbArr1Master.TabIndex = 960;
            this.vsbArr1Master.Value = 10;
            this.vsbArr1Master.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbArr1Master_Scroll);
            // 
            // tbArr1Del
            // 
            this.tbArr1Del.Location = new System.Drawing.Point(6, 55);
            this.tbArr1Del.Margin = new System.Windows.Forms.Padding(0);
            this.tbArr1Del.Name = "tbArr1Del";
            this.tbArr1Del.Size = new System.Drawing.Size(32, 20);
            this.tbArr1Del.TabIndex = 8;
            this.tbArr1Del.Text = "0";
            this.tbArr1Del.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbArr1Del.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr1Del_KeyPress);
            this.tbArr1Del.Leave += new System.EventHandler(this.tbArr1Del_Leave);
            // 
            // tbArr1BoxNumM
            // 
            this.tbArr1BoxNumM.Location = new System.Drawing.Point(6, 36);
            this.tbArr1BoxNumM.Margin = new System.Windows.Forms.Padding(0);
            this.tbArr1BoxNumM.Name = "tbArr1BoxNumM";
            this.tbArr1BoxNumM.Size = new System.Drawing.Size(32, 20);
            this.tbArr1BoxNumM.TabIndex = 6;
            this.tbArr1BoxNumM.Text = "1";
            this.tbArr1BoxNumM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbArr1BoxNumM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr1BoxNumM_KeyPress);
            this.tbArr1BoxNumM.Leave += new System.EventHandler(this.tbArr1BoxNumM_Leave);
            // 
            // tbArr1AngleM
            // 
            this.tbArr1AngleM.Location = new System.Drawing.Point(6, 17);
            this.tbArr1AngleM.Margin = new System.Windows.Forms.Padding(0);
            this.tbArr1AngleM.Name = "tbArr1AngleM";
            this.tbArr1AngleM.Size = new System.Drawing.Size(32, 20);
            this.tbArr1AngleM.TabIndex = 4;
            this.tbArr1AngleM.Text = "0";
            this.tbArr1AngleM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbArr1AngleM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr1AngleM_KeyPress);
            this.tbArr1AngleM.Leave += new System.EventHandler(this.tbArr1AngleM_Leave);
            // 
            // tbArr1GainBox7
            // 
            this.tbArr1GainBox7.Enabled = false;
            this.tbArr1GainBox7.Location = new System.Drawing.Point(155, 208);
            this.tbArr1GainBox7.Margin = new System.Windows.Forms.Padding(0);
            this.tbArr1GainBox7.Name = "tbArr1GainBox7";
            this.tbArr1GainBox7.Size = new System.Drawing.Size(32, 20);
            this.tbArr1GainBox7.TabIndex = 603;
            this.tbArr1GainBox7.Text = "0";
            this.tbArr1GainBox7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbArr1GainBox7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr1Gain_KeyPress);
            this.tbArr1GainBox7.Leave += new System.EventHandler(this.tbArr1Gain_Leave);
            // 
            // tbArr1GainBox6
            // 
            this.tbArr1GainBox6.Enabled = false;
            this.tbArr1GainBox6.Location = new System.Drawing.Point(155, 189);
            this.tbArr1GainBox6.Margin = new System.Windows.Forms.Padding(0);
            this.tbArr1GainBox6.Name = "tbArr1GainBox6";
            this.tbArr1GainBox6.Size = new System.Drawing.Size(32, 20);
            this.tbArr1GainBox6.TabIndex = 602;
            this.tbArr1GainBox6.Text = "0";
            this.tbArr1GainBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbArr1GainBox6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr1Gain_KeyPress);
            this.tbArr1GainBox6.Leave += new System.EventHandler(this.tbArr1Gain_Leave);
            // 
            // tbArr1GainBox5
            // 
            this.tbArr1GainBox5.Enabled = false;
            this.tbArr1GainBox5.Location = new System.Drawing.Point(155, 170);
            this.tbArr1GainBox5.Margin = new System.Windows.Forms.Padding(0);
            this.tbArr1GainBox5.Name = "tbArr1GainBox5";
            this.tbArr1GainBox5.Size = new System.Drawing.Size(32, 20);
            this.tbArr1GainBox5.TabIndex = 601;
            this.tbArr1GainBox5.Text = "0";
            this.tbArr1GainBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbArr1GainBox5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr1Gain_KeyPress);
            this.tbArr1GainBox5.Leave += new System.EventHandler(this.tbArr1Gain_Leave);
            // 
            // tbArr1GainBox4
            // 
            this.tbArr1GainBox4.Location = new System.Drawing.Point(155, 151);
            this.tbArr1GainBox4.Margin = new System.Windows.Forms.Padding(0);
            this.tbArr1GainBox4.Name = "tbArr1GainBox4";
            this.tbArr1GainBox4.Size = new System.Drawing.Size(32, 20);
            this.tbArr1GainBox4.TabIndex = 600;
            this.tbArr1GainBox4.Text = "0";
            this.tbArr1GainBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbArr1GainBox4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr1Gain_KeyPress);
            this.tbArr1GainBox4.Leave += new System.EventHandler(this.tbArr1Gain_Leave);
            // 
            // tbArr1GainBox3
            // 
            this.tbArr1GainBox3.Location = new System.Drawing.Point(155, 132);
            this.tbArr1GainBox3.Margin = new System.Windows.Forms.Padding(0);
            this.tbArr1GainBox3.Name = "tbArr1GainBox3";
            this.tbArr1GainBox3.Size = new System.Drawing.Size(32, 20);
            this.tbArr1GainBox3.TabIndex = 599;
            this.tbArr1GainBox3.Text = "0";
            this.tbArr1GainBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbArr1GainBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr1Gain_KeyPress);
            this.tbArr1GainBox3.Leave += new System.EventHandler(this.tbArr1Gain_Leave);
            // 
            // tbArr1GainBox2
            // 
            this.tbArr1GainBox2.Location = new System.Drawing.Point(155, 113);
            this.tbArr1GainBox2.Margin = new System.Windows.Forms.Padding(0);
            this.tbArr1GainBox2.Name = "tbArr1GainBox2";
            this.tbArr1GainBox2.Size = new System.Drawing.Size(32, 20);
            this.tbArr1GainBox2.TabIndex = 598;
            this.tbArr1GainBox2.Text = "0";
            this.tbArr1GainBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbArr1GainBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr1Gain_KeyPress);
            this.tbArr1GainBox2.Leave += new System.EventHandler(this.tbArr1Gain_Leave);
            // 
            // tbArr1GainBox1
            // 
            this.tbArr1GainBox1.Location = new System.Drawing.Point(155, 94);
            this.tbArr1GainBox1.Margin = new System.Windows.Forms.Padding(0);
            this.tbArr1GainBox1.Name = "tbArr1GainBox1";
            this.tbArr1GainBox1.Size = new System.Drawing.Size(32, 20);
            this.tbArr1GainBox1.TabIndex = 597;
            this.tbArr1GainBox1.Text = "0";
            this.tbArr1GainBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbArr1GainBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr1Gain_KeyPress);
            this.tbArr1GainBox1.Leave += new System.EventHandler(this.tbArr1Gain_Leave);
            // 
            // tbArr1SubNumM
            // 
            this.tbArr1SubNumM.Location = new System.Drawing.Point(58, 72);
            this.tbArr1SubNumM.Margin = new System.Windows.Forms.Padding(0);
            this.tbArr1SubNumM.Name = "tbArr1SubNumM";
            this.tbArr1SubNumM.Size = new System.Drawing.Size(32, 20);
            this.tbArr1SubNumM.TabIndex = 964;
            this.tbArr1SubNumM.Text = "0";
            this.tbArr1SubNumM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbArr1SubNumM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr1SubNumM_KeyPress);
            this.tbArr1SubNumM.Leave += new System.EventHandler(this.tbArr1SubNumM_Leave);
            // 
            // PanArr1GrM
            // 
            this.PanArr1GrM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanArr1GrM.Controls.Add(this.rbArr1GrStM);
            this.PanArr1GrM.Controls.Add(this.rbArr1PoleM);
            this.PanArr1GrM.Location = new System.Drawing.Point(119, 39);
            this.PanArr1GrM.Name = "PanArr1GrM";
            this.PanArr1GrM.Size = new System.Drawing.Size(144, 26);
            this.PanArr1GrM.TabIndex = 151;
            this.PanArr1GrM.Visible = false;
            // 
            // rbArr1GrStM
            // 
            this.rbArr1GrStM.AutoSize = true;
            this.rbArr1GrStM.Location = new System.Drawing.Point(89, 4);
            this.rbArr1GrStM.Name = "rbArr1GrStM";
            this.rbArr1GrStM.Size = new System.Drawing.Size(49, 17);
            this.rbArr1GrStM.TabIndex = 11;
            this.rbArr1GrStM.TabStop = true;
            this.rbArr1GrStM.Text = "G. S.";
            this.rbArr1GrStM.UseVisualStyleBackColor = true;
            this.rbArr1GrStM.CheckedChanged += new System.EventHandler(this.rbArr1GrStM_CheckedChanged);
            // 
            // rbArr1PoleM
            // 
            this.rbArr1PoleM.AutoSize = true;
            this.rbArr1PoleM.Location = new System.Drawing.Point(8, 4);
            this.rbArr1PoleM.Name = "rbArr1PoleM";
            this.rbArr1PoleM.Size = new System.Drawing.Size(79, 17);
            this.rbArr1PoleM.TabIndex = 10;
            this.rbArr1PoleM.TabStop = true;
            this.rbArr1PoleM.Text = "Pole/Stand";
            this.rbArr1PoleM.UseVisualStyleBackColor = true;
            this.rbArr1PoleM.CheckedChanged += new System.EventHandler(this.rbArr1PoleM_CheckedChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(245, 79);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(19, 13);
            this.label29.TabIndex = 972;
            this.label29.Text = "+3";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(229, 79);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(13, 13);
            this.label28.TabIndex = 971;
            this.label28.Text = "0";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(207, 79);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(16, 13);
            this.label27.TabIndex = 970;
            this.label27.Text = "-3";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(244, 66);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(20, 13);
            this.label26.TabIndex = 969;
            this.label26.Text = "LT";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(225, 66);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(23, 13);
            this.label25.TabIndex = 968;
            this.label25.Text = "MT";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(206, 66);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(21, 13);
            this.label24.TabIndex = 967;
            this.label24.Text = "ST";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(147, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 29);
            this.label2.TabIndex = 961;
            this.label2.Text = "Master Gain";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // panArr1Box7
            // 
            this.panArr1Box7.Controls.Add(this.rbArr1LT7);
            this.panArr1Box7.Controls.Add(this.rbArr1MT7);
            this.panArr1Box7.Controls.Add(this.rbArr1ST7);
            this.panArr1Box7.Enabled = false;
            this.panArr1Box7.Location = new System.Drawing.Point(208, 207);
            this.panArr1Box7.Name = "panArr1Box7";
            this.panArr1Box7.Size = new System.Drawing.Size(57, 20);
            this.panArr1Box7.TabIndex = 635;
            // 
            // rbArr1LT7
            // 
            this.rbArr1LT7.AutoSize = true;
            this.rbArr1LT7.Location = new System.Drawing.Point(40, 3);
            this.rbArr1LT7.Name = "rbArr1LT7";
            this.rbArr1LT7.Size = new System.Drawing.Size(14, 13);
            this.rbArr1LT7.TabIndex = 2;
            this.rbArr1LT7.TabStop = true;
            this.rbArr1LT7.UseVisualStyleBackColor = true;
            this.rbArr1LT7.CheckedChanged += new System.EventHandler(this.rbArr1LT_CheckedChanged);
            // 
            // rbArr1MT7
            // 
            this.rbArr1MT7.AutoSize = true;
            this.rbArr1MT7.Location = new System.Drawing.Point(22, 3);
            this.rbArr1MT7.Name = "rbArr1MT7";
            this.rbArr1MT7.Size = new System.Drawing.Size(14, 13);
            this.rbArr1MT7.TabIndex = 1;
            this.rbArr1MT7.TabStop = true;
            this.rbArr1MT7.UseVisualStyleBackColor = true;
            this.rbArr1MT7.CheckedChanged += new System.EventHandler(this.rbArr1MT_CheckedChanged);
            // 
            // rbArr1ST7
            // 
            this.rbArr1ST7.AutoSize = true;
            this.rbArr1ST7.Location = new System.Drawing.Point(4, 3);
            this.rbArr1ST7.Name = "rbArr1ST7";
            this.rbArr1ST7.Size = new System.Drawing.Size(14, 13);
            this.rbArr1ST7.TabIndex = 0;
            this.rbArr1ST7.TabStop = true;
            this.rbArr1ST7.UseVisualStyleBackColor = true;
            this.rbArr1ST7.CheckedChanged += new System.EventHandler(this.rbArr1ST_CheckedChanged);
            // 
            // panArr1Box6
            // 
            this.panArr1Box6.Controls.Add(this.rbArr1LT6);
            this.panArr1Box6.Controls.Add(this.rbArr1MT6);
            this.panArr1Box6.Controls.Add(this.rbArr1ST6);
            this.panArr1Box6.Enabled = false;
            this.panArr1Box6.Location = new System.Drawing.Point(208, 189);
            this.panArr1Box6.Name = "panArr1Box6";
            this.panArr1Box6.Size = new System.Drawing.Size(57, 20);
            this.panArr1Box6.TabIndex = 634;
            // 
            // rbArr1LT6
            // 
            this.rbArr1LT6.AutoSize = true;
            this.rbArr1LT6.Location = new System.Drawing.Point(40, 3);
            this.rbArr1LT6.Name = "rbArr1LT6";
            this.rbArr1LT6.Size = new System.Drawing.Size(14, 13);
            this.rbArr1LT6.TabIndex = 2;
            this.rbArr1LT6.TabStop = true;
            this.rbArr1LT6.UseVisualStyleBackColor = true;
            this.rbArr1LT6.CheckedChanged += new System.EventHandler(this.rbArr1LT_CheckedChanged);
        }
    }
}
