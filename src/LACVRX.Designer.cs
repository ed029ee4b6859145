namespace ZALROTO
{
    public partial class LACVRX
    {
        private void InitializeComponentPart2()
        {
			this.label36.BackColor = System.Drawing.Color.Transparent;
			this.label36.Location = new System.Drawing.Point(242, 22);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(39, 13);
			this.label36.TabIndex = 979;
			this.label36.Text = "Ver.(Y)";
			this.label36.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.BackColor = System.Drawing.Color.Transparent;
			this.label37.Location = new System.Drawing.Point(201, 22);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(40, 13);
			this.label37.TabIndex = 978;
			this.label37.Text = "Hor.(X)";
			this.label37.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tbArr1BotX
			// 
			this.tbArr1BotX.Location = new System.Drawing.Point(120, 54);
			this.tbArr1BotX.Margin = new System.Windows.Forms.Padding(0);
			this.tbArr1BotX.Name = "tbArr1BotX";
			this.tbArr1BotX.Size = new System.Drawing.Size(40, 20);
			this.tbArr1BotX.TabIndex = 118;
			this.tbArr1BotX.Text = "0";
			this.tbArr1BotX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbArr1BotX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr1BotX_KeyPress);
			this.tbArr1BotX.Leave += new System.EventHandler(this.tbArr1BotX_Leave);
			// 
			// tbArr1BotY
			// 
			this.tbArr1BotY.Location = new System.Drawing.Point(159, 54);
			this.tbArr1BotY.Margin = new System.Windows.Forms.Padding(0);
			this.tbArr1BotY.Name = "tbArr1BotY";
			this.tbArr1BotY.Size = new System.Drawing.Size(40, 20);
			this.tbArr1BotY.TabIndex = 119;
			this.tbArr1BotY.Text = "0";
			this.tbArr1BotY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbArr1BotY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr1BotY_KeyPress);
			this.tbArr1BotY.Leave += new System.EventHandler(this.tbArr1BotY_Leave);
			// 
			// tbArr2BotX
			// 
			this.tbArr2BotX.Location = new System.Drawing.Point(200, 54);
			this.tbArr2BotX.Margin = new System.Windows.Forms.Padding(0);
			this.tbArr2BotX.Name = "tbArr2BotX";
			this.tbArr2BotX.Size = new System.Drawing.Size(40, 20);
			this.tbArr2BotX.TabIndex = 122;
			this.tbArr2BotX.Text = "0";
			this.tbArr2BotX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbArr2BotX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr2BotX_KeyPress);
			this.tbArr2BotX.Leave += new System.EventHandler(this.tbArr2BotX_Leave);
			// 
			// tbArr2TopX
			// 
			this.tbArr2TopX.Location = new System.Drawing.Point(200, 35);
			this.tbArr2TopX.Margin = new System.Windows.Forms.Padding(0);
			this.tbArr2TopX.Name = "tbArr2TopX";
			this.tbArr2TopX.Size = new System.Drawing.Size(40, 20);
			this.tbArr2TopX.TabIndex = 120;
			this.tbArr2TopX.Text = "0";
			this.tbArr2TopX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbArr2TopX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr2TopX_KeyPress);
			this.tbArr2TopX.Leave += new System.EventHandler(this.tbArr2TopX_Leave);
			// 
			// tbArr1TopX
			// 
			this.tbArr1TopX.Location = new System.Drawing.Point(120, 35);
			this.tbArr1TopX.Margin = new System.Windows.Forms.Padding(0);
			this.tbArr1TopX.Name = "tbArr1TopX";
			this.tbArr1TopX.Size = new System.Drawing.Size(40, 20);
			this.tbArr1TopX.TabIndex = 116;
			this.tbArr1TopX.Text = "0";
			this.tbArr1TopX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbArr1TopX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr1TopX_KeyPress);
			this.tbArr1TopX.Leave += new System.EventHandler(this.tbArr1TopX_Leave);
			// 
			// tbArr2BotY
			// 
			this.tbArr2BotY.Location = new System.Drawing.Point(239, 54);
			this.tbArr2BotY.Margin = new System.Windows.Forms.Padding(0);
			this.tbArr2BotY.Name = "tbArr2BotY";
			this.tbArr2BotY.Size = new System.Drawing.Size(40, 20);
			this.tbArr2BotY.TabIndex = 123;
			this.tbArr2BotY.Text = "0";
			this.tbArr2BotY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbArr2BotY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr2BotY_KeyPress);
			this.tbArr2BotY.Leave += new System.EventHandler(this.tbArr2BotY_Leave);
			// 
			// tbArr1TopY
			// 
			this.tbArr1TopY.Location = new System.Drawing.Point(159, 35);
			this.tbArr1TopY.Margin = new System.Windows.Forms.Padding(0);
			this.tbArr1TopY.Name = "tbArr1TopY";
			this.tbArr1TopY.Size = new System.Drawing.Size(40, 20);
			this.tbArr1TopY.TabIndex = 117;
			this.tbArr1TopY.Text = "0";
			this.tbArr1TopY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbArr1TopY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr1TopY_KeyPress);
			this.tbArr1TopY.Leave += new System.EventHandler(this.tbArr1TopY_Leave);
			// 
			// tbArr2TopY
			// 
			this.tbArr2TopY.Location = new System.Drawing.Point(239, 35);
			this.tbArr2TopY.Margin = new System.Windows.Forms.Padding(0);
			this.tbArr2TopY.Name = "tbArr2TopY";
			this.tbArr2TopY.Size = new System.Drawing.Size(40, 20);
			this.tbArr2TopY.TabIndex = 121;
			this.tbArr2TopY.Text = "0";
			this.tbArr2TopY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbArr2TopY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr2TopY_KeyPress);
			this.tbArr2TopY.Leave += new System.EventHandler(this.tbArr2TopY_Leave);
			// 
			// tbSLockY
			// 
			this.tbSLockY.Enabled = false;
			this.tbSLockY.Location = new System.Drawing.Point(160, 93);
			this.tbSLockY.Margin = new System.Windows.Forms.Padding(0);
			this.tbSLockY.Name = "tbSLockY";
			this.tbSLockY.Size = new System.Drawing.Size(40, 20);
			this.tbSLockY.TabIndex = 115;
			this.tbSLockY.Text = "0";
			this.tbSLockY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbSLockY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSLockY_KeyPress);
			this.tbSLockY.Leave += new System.EventHandler(this.tbSLockY_Leave);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(37, 57);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(79, 13);
			this.label9.TabIndex = 975;
			this.label9.Text = "Bottom of Array";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(51, 38);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(65, 13);
			this.label7.TabIndex = 974;
			this.label7.Text = "Top of Array";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(160, 21);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(39, 13);
			this.label6.TabIndex = 971;
			this.label6.Text = "Ver.(Y)";
			this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Location = new System.Drawing.Point(111, 21);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(56, 13);
			this.label8.TabIndex = 970;
			this.label8.Text = "Hor.(X)";
			this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblSpBot
			// 
			this.lblSpBot.AutoSize = true;
			this.lblSpBot.Location = new System.Drawing.Point(279, 57);
			this.lblSpBot.Name = "lblSpBot";
			this.lblSpBot.Size = new System.Drawing.Size(19, 13);
			this.lblSpBot.TabIndex = 963;
			this.lblSpBot.Text = "(ft)";
			//
            // rbDistAngle
			//
			this.rbDistAngle.AutoSize = true;
			this.rbDistAngle.Location = new System.Drawing.Point(175, 74);
			this.rbDistAngle.Name = "rbDistAngle";
			this.rbDistAngle.Size = new System.Drawing.Size(75, 17);
			this.rbDistAngle.TabIndex = 113;
			this.rbDistAngle.Text = "Dist/Angle";
			this.rbDistAngle.UseVisualStyleBackColor = true;
            // 
            // rbCoords
			// 
			this.rbCoords.AutoSize = true;
			this.rbCoords.Checked = true;
			this.rbCoords.Location = new System.Drawing.Point(96, 74);
			this.rbCoords.Name = "rbCoords";
			this.rbCoords.Size = new System.Drawing.Size(79, 17);
			this.rbCoords.TabIndex = 112;
			this.rbCoords.TabStop = true;
			this.rbCoords.Text = "Coord (X,Y)";
			this.rbCoords.UseVisualStyleBackColor = true;
			this.rbCoords.CheckedChanged += new System.EventHandler(this.rbCoords_CheckedChanged);
			// 
			// tbHeightRrPl4
			// 
			this.tbHeightRrPl4.Location = new System.Drawing.Point(459, 93);
			this.tbHeightRrPl4.Margin = new System.Windows.Forms.Padding(0);
			this.tbHeightRrPl4.Name = "tbHeightRrPl4";
			this.tbHeightRrPl4.Size = new System.Drawing.Size(40, 20);
			this.tbHeightRrPl4.TabIndex = 139;
			this.tbHeightRrPl4.Text = "0";
			this.tbHeightRrPl4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbHeightRrPl4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDist_KeyPress);
			this.tbHeightRrPl4.Leave += new System.EventHandler(this.tbDist_Leave);
			// 
			// tbHeightRrPl3
			// 
			this.tbHeightRrPl3.Location = new System.Drawing.Point(459, 74);
			this.tbHeightRrPl3.Margin = new System.Windows.Forms.Padding(0);
			this.tbHeightRrPl3.Name = "tbHeightRrPl3";
			this.tbHeightRrPl3.Size = new System.Drawing.Size(40, 20);
			this.tbHeightRrPl3.TabIndex = 135;
			this.tbHeightRrPl3.Text = "0";
			this.tbHeightRrPl3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbHeightRrPl3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDist_KeyPress);
			this.tbHeightRrPl3.Leave += new System.EventHandler(this.tbDist_Leave);
			// 
			// tbHeightRrPl2
			// 
			this.tbHeightRrPl2.Location = new System.Drawing.Point(459, 55);
			this.tbHeightRrPl2.Margin = new System.Windows.Forms.Padding(0);
			this.tbHeightRrPl2.Name = "tbHeightRrPl2";
			this.tbHeightRrPl2.Size = new System.Drawing.Size(40, 20);
			this.tbHeightRrPl2.TabIndex = 131;
			this.tbHeightRrPl2.Text = "0";
			this.tbHeightRrPl2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbHeightRrPl2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDist_KeyPress);
			this.tbHeightRrPl2.Leave += new System.EventHandler(this.tbDist_Leave);
			// 
			// tbDistRrPl4
			// 
			this.tbDistRrPl4.Location = new System.Drawing.Point(422, 93);
			this.tbDistRrPl4.Margin = new System.Windows.Forms.Padding(0);
			this.tbDistRrPl4.Name = "tbDistRrPl4";
			this.tbDistRrPl4.Size = new System.Drawing.Size(40, 20);
			this.tbDistRrPl4.TabIndex = 138;
			this.tbDistRrPl4.Text = "0";
			this.tbDistRrPl4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbDistRrPl4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDist_KeyPress);
			this.tbDistRrPl4.Leave += new System.EventHandler(this.tbDist_Leave);
			// 
			// tbHeightFrPl4
			// 
			this.tbHeightFrPl4.Location = new System.Drawing.Point(381, 93);
			this.tbHeightFrPl4.Margin = new System.Windows.Forms.Padding(0);
			this.tbHeightFrPl4.Name = "tbHeightFrPl4";
			this.tbHeightFrPl4.Size = new System.Drawing.Size(40, 20);
			this.tbHeightFrPl4.TabIndex = 137;
			this.tbHeightFrPl4.Text = "0";
			this.tbHeightFrPl4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbHeightFrPl4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDist_KeyPress);
			this.tbHeightFrPl4.Leave += new System.EventHandler(this.tbDist_Leave);
			// 
			// tbDistFrPl4
			// 
			this.tbDistFrPl4.Location = new System.Drawing.Point(343, 93);
			this.tbDistFrPl4.Margin = new System.Windows.Forms.Padding(0);
			this.tbDistFrPl4.Name = "tbDistFrPl4";
			this.tbDistFrPl4.Size = new System.Drawing.Size(40, 20);
			this.tbDistFrPl4.TabIndex = 136;
			this.tbDistFrPl4.Text = "0";
			this.tbDistFrPl4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbDistFrPl4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDist_KeyPress);
			this.tbDistFrPl4.Leave += new System.EventHandler(this.tbDist_Leave);
			// 
			// tbDistRrPl3
			// 
			this.tbDistRrPl3.Location = new System.Drawing.Point(422, 74);
			this.tbDistRrPl3.Margin = new System.Windows.Forms.Padding(0);
			this.tbDistRrPl3.Name = "tbDistRrPl3";
			this.tbDistRrPl3.Size = new System.Drawing.Size(40, 20);
			this.tbDistRrPl3.TabIndex = 134;
			this.tbDistRrPl3.Text = "0";
			this.tbDistRrPl3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbDistRrPl3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDist_KeyPress);
			this.tbDistRrPl3.Leave += new System.EventHandler(this.tbDist_Leave);
			// 
			// tbHeightFrPl3
			// 
			this.tbHeightFrPl3.Location = new System.Drawing.Point(381, 74);
			this.tbHeightFrPl3.Margin = new System.Windows.Forms.Padding(0);
			this.tbHeightFrPl3.Name = "tbHeightFrPl3";
			this.tbHeightFrPl3.Size = new System.Drawing.Size(40, 20);
			this.tbHeightFrPl3.TabIndex = 133;
			this.tbHeightFrPl3.Text = "0";
			this.tbHeightFrPl3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbHeightFrPl3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDist_KeyPress);
			this.tbHeightFrPl3.Leave += new System.EventHandler(this.tbDist_Leave);
			// 
			// tbDistFrPl3
			// 
			this.tbDistFrPl3.Location = new System.Drawing.Point(343, 74);
			this.tbDistFrPl3.Margin = new System.Windows.Forms.Padding(0);
			this.tbDistFrPl3.Name = "tbDistFrPl3";
			this.tbDistFrPl3.Size = new System.Drawing.Size(40, 20);
			this.tbDistFrPl3.TabIndex = 132;
			this.tbDistFrPl3.Text = "0";
			this.tbDistFrPl3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbDistFrPl3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDist_KeyPress);
			this.tbDistFrPl3.Leave += new System.EventHandler(this.tbDist_Leave);
			// 
			// tbDistRrPl2
			// 
			this.tbDistRrPl2.Location = new System.Drawing.Point(422, 55);
			this.tbDistRrPl2.Margin = new System.Windows.Forms.Padding(0);
			this.tbDistRrPl2.Name = "tbDistRrPl2";
			this.tbDistRrPl2.Size = new System.Drawing.Size(40, 20);
			this.tbDistRrPl2.TabIndex = 130;
			this.tbDistRrPl2.Text = "0";
			this.tbDistRrPl2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbDistRrPl2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDist_KeyPress);
			this.tbDistRrPl2.Leave += new System.EventHandler(this.tbDist_Leave);
			// 
			// tbHeightFrPl2
			// 
			this.tbHeightFrPl2.Location = new System.Drawing.Point(381, 55);
			this.tbHeightFrPl2.Margin = new System.Windows.Forms.Padding(0);
			this.tbHeightFrPl2.Name = "tbHeightFrPl2";
			this.tbHeightFrPl2.Size = new System.Drawing.Size(40, 20);
			this.tbHeightFrPl2.TabIndex = 129;
			this.tbHeightFrPl2.Text = "0";
			this.tbHeightFrPl2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbHeightFrPl2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDist_KeyPress);
			this.tbHeightFrPl2.Leave += new System.EventHandler(this.tbDist_Leave);
			// 
			// tbDistFrPl2
			// 
			this.tbDistFrPl2.Location = new System.Drawing.Point(343, 55);
			this.tbDistFrPl2.Margin = new System.Windows.Forms.Padding(0);
			this.tbDistFrPl2.Name = "tbDistFrPl2";
			this.tbDistFrPl2.Size = new System.Drawing.Size(40, 20);
			this.tbDistFrPl2.TabIndex = 128;
			this.tbDistFrPl2.Text = "0";
			this.tbDistFrPl2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbDistFrPl2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDist_KeyPress);
			this.tbDistFrPl2.Leave += new System.EventHandler(this.tbDist_Leave);
			// 
			// tbHeightRrPl1
			// 
			this.tbHeightRrPl1.Location = new System.Drawing.Point(459, 36);
			this.tbHeightRrPl1.Margin = new System.Windows.Forms.Padding(0);
			this.tbHeightRrPl1.Name = "tbHeightRrPl1";
			this.tbHeightRrPl1.Size = new System.Drawing.Size(40, 20);
			this.tbHeightRrPl1.TabIndex = 127;
			this.tbHeightRrPl1.Text = "0";
			this.tbHeightRrPl1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbHeightRrPl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDist_KeyPress);
			this.tbHeightRrPl1.Leave += new System.EventHandler(this.tbDist_Leave);
			// 
			// tbSLockX
			// 
			this.tbSLockX.Enabled = false;
			this.tbSLockX.Location = new System.Drawing.Point(121, 93);
			this.tbSLockX.Margin = new System.Windows.Forms.Padding(0);
			this.tbSLockX.Name = "tbSLockX";
			this.tbSLockX.Size = new System.Drawing.Size(40, 20);
			this.tbSLockX.TabIndex = 114;
			this.tbSLockX.Text = "0";
			this.tbSLockX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbSLockX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSLockX_KeyPress);
			this.tbSLockX.Leave += new System.EventHandler(this.tbSLockX_Leave);
			// 
			// lblSp
			// 
			this.lblSp.AutoSize = true;
			this.lblSp.Location = new System.Drawing.Point(279, 38);
			this.lblSp.Name = "lblSp";
			this.lblSp.Size = new System.Drawing.Size(19, 13);
			this.lblSp.TabIndex = 2;
			this.lblSp.Text = "(ft)";
			// 
			// lblSLockMes
			// 
			this.lblSLockMes.AutoSize = true;
			this.lblSLockMes.Location = new System.Drawing.Point(204, 96);
			this.lblSLockMes.Name = "lblSLockMes";
			this.lblSLockMes.Size = new System.Drawing.Size(19, 13);
			this.lblSLockMes.TabIndex = 952;
			this.lblSLockMes.Text = "(ft)";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 76);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(84, 13);
			this.label3.TabIndex = 959;
			this.label3.Text = "Plane Definition:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblSLock
			// 
			this.lblSLock.AutoSize = true;
			this.lblSLock.Location = new System.Drawing.Point(7, 96);
			this.lblSLock.Name = "lblSLock";
			this.lblSLock.Size = new System.Drawing.Size(112, 13);
			this.lblSLock.TabIndex = 958;
			this.lblSLock.Text = "RangeFinder Location";
			this.lblSLock.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tbHeightFrPl1
			// 
			this.tbHeightFrPl1.Location = new System.Drawing.Point(381, 36);
			this.tbHeightFrPl1.Margin = new System.Windows.Forms.Padding(0);
			this.tbHeightFrPl1.Name = "tbHeightFrPl1";
			this.tbHeightFrPl1.Size = new System.Drawing.Size(40, 20);
			this.tbHeightFrPl1.TabIndex = 125;
			this.tbHeightFrPl1.Text = "0";
			this.tbHeightFrPl1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbHeightFrPl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDist_KeyPress);
			this.tbHeightFrPl1.Leave += new System.EventHandler(this.tbDist_Leave);
			// 
			// tbDistFrPl1
			// 
			this.tbDistFrPl1.Location = new System.Drawing.Point(343, 36);
			this.tbDistFrPl1.Margin = new System.Windows.Forms.Padding(0);
			this.tbDistFrPl1.Name = "tbDistFrPl1";
			this.tbDistFrPl1.Size = new System.Drawing.Size(40, 20);
			this.tbDistFrPl1.TabIndex = 124;
			this.tbDistFrPl1.Text = "0";
			this.tbDistFrPl1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbDistFrPl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDist_KeyPress);
			this.tbDistFrPl1.Leave += new System.EventHandler(this.tbDist_Leave);
			// 
			// tbDistRrPl1
			// 
			this.tbDistRrPl1.Location = new System.Drawing.Point(422, 36);
			this.tbDistRrPl1.Margin = new System.Windows.Forms.Padding(0);
			this.tbDistRrPl1.Name = "tbDistRrPl1";
			this.tbDistRrPl1.Size = new System.Drawing.Size(40, 20);
			this.tbDistRrPl1.TabIndex = 126;
			this.tbDistRrPl1.Text = "0";
			this.tbDistRrPl1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbDistRrPl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDist_KeyPress);
			this.tbDistRrPl1.Leave += new System.EventHandler(this.tbDist_Leave);
			// 
			// lblPl4
			// 
			this.lblPl4.AutoSize = true;
			this.lblPl4.Location = new System.Drawing.Point(503, 96);
			this.lblPl4.Name = "lblPl4";
			this.lblPl4.Size = new System.Drawing.Size(19, 13);
			this.lblPl4.TabIndex = 950;
			this.lblPl4.Text = "(ft)";
			// 
			// lblPl3
			// 
			this.lblPl3.AutoSize = true;
			this.lblPl3.Location = new System.Drawing.Point(503, 77);
			this.lblPl3.Name = "lblPl3";
			this.lblPl3.Size = new System.Drawing.Size(19, 13);
			this.lblPl3.TabIndex = 949;
			this.lblPl3.Text = "(ft)";
			// 
			// lblPl2
			// 
			this.lblPl2.AutoSize = true;
			this.lblPl2.Location = new System.Drawing.Point(503, 58);
			this.lblPl2.Name = "lblPl2";
			this.lblPl2.Size = new System.Drawing.Size(19, 13);
			this.lblPl2.TabIndex = 948;
			this.lblPl2.Text = "(ft)";
			// 
			// label81
			// 
			this.label81.AutoSize = true;
			this.label81.Location = new System.Drawing.Point(300, 96);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(43, 13);
			this.label81.TabIndex = 92;
			this.label81.Text = "Plane 4";
			this.label81.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label84
			// 
			this.label84.AutoSize = true;
			this.label84.Location = new System.Drawing.Point(300, 39);
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size(43, 13);
			this.label84.TabIndex = 77;
			this.label84.Text = "Plane 1";
			this.label84.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblPl1
			// 
			this.lblPl1.AutoSize = true;
			this.lblPl1.Location = new System.Drawing.Point(503, 39);
			this.lblPl1.Name = "lblPl1";
			this.lblPl1.Size = new System.Drawing.Size(19, 13);
			this.lblPl1.TabIndex = 947;
			this.lblPl1.Text = "(ft)";
			// 
			// label90
			// 
			this.label90.AutoSize = true;
			this.label90.Location = new System.Drawing.Point(439, 9);
			this.label90.Name = "label90";
			this.label90.Size = new System.Drawing.Size(30, 13);
			this.label90.TabIndex = 946;
			this.label90.Text = "Rear";
			// 
			// label82
			// 
			this.label82.AutoSize = true;
			this.label82.Location = new System.Drawing.Point(300, 77);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(43, 13);
			this.label82.TabIndex = 87;
			this.label82.Text = "Plane 3";
			this.label82.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label88
			// 
			this.label88.AutoSize = true;
			this.label88.Location = new System.Drawing.Point(365, 9);
			this.label88.Name = "label88";
			this.label88.Size = new System.Drawing.Size(31, 13);
			this.label88.TabIndex = 945;
			this.label88.Text = "Front";
			// 
			// label83
			// 
			this.label83.AutoSize = true;
			this.label83.Location = new System.Drawing.Point(300, 58);
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size(43, 13);
			this.label83.TabIndex = 82;
			this.label83.Text = "Plane 2";
			this.label83.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(23, 22);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(94, 13);
			this.label14.TabIndex = 938;
			this.label14.Text = "Speaker Location:";
			// 
			// lblRearY
			// 
			this.lblRearY.AutoSize = true;
			this.lblRearY.BackColor = System.Drawing.Color.Transparent;
			this.lblRearY.Location = new System.Drawing.Point(460, 22);
			this.lblRearY.Name = "lblRearY";
			this.lblRearY.Size = new System.Drawing.Size(39, 13);
			this.lblRearY.TabIndex = 944;
			this.lblRearY.Text = "Ver.(Y)";
			this.lblRearY.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblFrontY
			// 
			this.lblFrontY.AutoSize = true;
			this.lblFrontY.BackColor = System.Drawing.Color.Transparent;
			this.lblFrontY.Location = new System.Drawing.Point(381, 22);
			this.lblFrontY.Name = "lblFrontY";
			this.lblFrontY.Size = new System.Drawing.Size(39, 13);
			this.lblFrontY.TabIndex = 942;
			this.lblFrontY.Text = "Ver.(Y)";
			this.lblFrontY.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblRearX
			// 
			this.lblRearX.BackColor = System.Drawing.Color.Transparent;
			this.lblRearX.Location = new System.Drawing.Point(414, 22);
			this.lblRearX.Name = "lblRearX";
			this.lblRearX.Size = new System.Drawing.Size(56, 13);
			this.lblRearX.TabIndex = 943;
			this.lblRearX.Text = "Hor.(X)";
			this.lblRearX.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblFrontX
			// 
			this.lblFrontX.BackColor = System.Drawing.Color.Transparent;
			this.lblFrontX.Location = new System.Drawing.Point(334, 22);
			this.lblFrontX.Name = "lblFrontX";
			this.lblFrontX.Size = new System.Drawing.Size(56, 13);
			this.lblFrontX.TabIndex = 941;
			this.lblFrontX.Text = "Hor.(X)";
			this.lblFrontX.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tbProjectM
			// 
			this.tbProjectM.BackColor = System.Drawing.Color.White;
			this.tbProjectM.Location = new System.Drawing.Point(138, 8);
			this.tbProjectM.Multiline = true;
			this.tbProjectM.Name = "tbProjectM";
			this.tbProjectM.Size = new System.Drawing.Size(338, 36);
			this.tbProjectM.TabIndex = 0;
			this.tbProjectM.TextChanged += new System.EventHandler(this.tbProjectM_TextChanged);
			// 
			// lblProjectM
			// 
			this.lblProjectM.AutoSize = true;
			this.lblProjectM.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblProjectM.Location = new System.Drawing.Point(85, 8);
			this.lblProjectM.Name = "lblProjectM";
			this.lblProjectM.Size = new System.Drawing.Size(51, 15);
			this.lblProjectM.TabIndex = 971;
			this.lblProjectM.Text = "Project:";
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = global::ZALROTO.Properties.Resources.JBLlogo;
			this.pictureBox2.Location = new System.Drawing.Point(5, 7);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(77, 90);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 968;
			this.pictureBox2.TabStop = false;
			// 
			// lblVerM
			// 
			this.lblVerM.AutoSize = true;
			this.lblVerM.BackColor = System.Drawing.Color.Transparent;
			this.lblVerM.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVerM.ForeColor = System.Drawing.SystemColors.Desktop;
			this.lblVerM.Location = new System.Drawing.Point(46, 621);
			this.lblVerM.Name = "lblVerM";
			this.lblVerM.Size = new System.Drawing.Size(37, 12);
			this.lblVerM.TabIndex = 967;
			this.lblVerM.Text = "Version";
			//
			// cbLockSp
			//
			this.cbLockSp.AutoSize = true;
			this.cbLockSp.Location = new System.Drawing.Point(304, 102);
			this.cbLockSp.Name = "cbLockSp";
			this.cbLockSp.Size = new System.Drawing.Size(77, 17);
			this.cbLockSp.TabIndex = 966;
			this.cbLockSp.Text = "Lock Array";
			this.cbLockSp.UseVisualStyleBackColor = true;
			// 
			// cbLockPlanes
			// 
			this.cbLockPlanes.AutoSize = true;
			this.cbLockPlanes.Location = new System.Drawing.Point(387, 102);
			this.cbLockPlanes.Name = "cbLockPlanes";
			this.cbLockPlanes.Size = new System.Drawing.Size(85, 17);
			this.cbLockPlanes.TabIndex = 965;
			this.cbLockPlanes.Text = "Lock Planes";
			this.cbLockPlanes.UseVisualStyleBackColor = true;
			// 
			// cbRays
			// 
			this.cbRays.Checked = true;
			this.cbRays.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbRays.Location = new System.Drawing.Point(291, 461);
			this.cbRays.Name = "cbRays";
			this.cbRays.Size = new System.Drawing.Size(80, 37);
			this.cbRays.TabIndex = 964;
			this.cbRays.Text = "Show Rays";
			this.cbRays.UseVisualStyleBackColor = true;
			this.cbRays.CheckedChanged += new System.EventHandler(this.cbRays_CheckedChanged);
			// 
			// lblSmooth
			// 
			this.lblSmooth.AutoSize = true;
			this.lblSmooth.Location = new System.Drawing.Point(335, 501);
			this.lblSmooth.Name = "lblSmooth";
			this.lblSmooth.Size = new System.Drawing.Size(57, 13);
			this.lblSmooth.TabIndex = 959;
			this.lblSmooth.Text = "Smoothing";
			// 
			// lblPos
			// 
			this.lblPos.BackColor = System.Drawing.SystemColors.Control;
			this.lblPos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPos.Location = new System.Drawing.Point(498, 438);
			this.lblPos.Name = "lblPos";
			this.lblPos.Size = new System.Drawing.Size(110, 18);
			this.lblPos.TabIndex = 934;
			// 
			// grbFreq
			// 
			this.grbFreq.Controls.Add(this.cbFreq4);
			this.grbFreq.Controls.Add(this.cbFreq3);
			this.grbFreq.Controls.Add(this.cbFreq2);
			this.grbFreq.Controls.Add(this.cbFreq1);
			this.grbFreq.Controls.Add(this.rbFreq4);
			this.grbFreq.Controls.Add(this.rbFreq3);
			this.grbFreq.Controls.Add(this.rbFreq2);
			this.grbFreq.Controls.Add(this.rbFreq1);
			this.grbFreq.Controls.Add(this.chbFreq1);
			this.grbFreq.Controls.Add(this.chbFreq3);
			this.grbFreq.Controls.Add(this.chbFreq2);
			this.grbFreq.Controls.Add(this.chbFreq4);
			this.grbFreq.Controls.Add(this.panelFrq1);
			this.grbFreq.Controls.Add(this.panelFrq2);
			this.grbFreq.Controls.Add(this.panelFrq3);
			this.grbFreq.Controls.Add(this.panelFrq4);
			this.grbFreq.Controls.Add(this.vsbFreq3);
			this.grbFreq.Controls.Add(this.vsbFreq2);
			this.grbFreq.Controls.Add(this.vsbFreq4);
			this.grbFreq.Controls.Add(this.vsbFreq1);
			this.grbFreq.Location = new System.Drawing.Point(439, 533);
			this.grbFreq.Name = "grbFreq";
			this.grbFreq.Size = new System.Drawing.Size(144, 102);
			this.grbFreq.TabIndex = 961;
			this.grbFreq.TabStop = false;
			this.grbFreq.Text = "Frequencies";
			// 
			// cbFreq4
			// 
			this.cbFreq4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFreq4.FormattingEnabled = true;
			this.cbFreq4.Items.AddRange(new object[] {
            "20",
            "31",
            "40",
            "50",
            "63",
            "80",
            "100",
            "125",
            "160",
            "200",
            "250",
            "315",
            "400",
            "500",
            "630",
            "800",
            "1000",
            "1250",
            "1600",
            "2000",
            "2500",
            "3150",
            "4000",
            "5000",
            "6300",
            "8000",
            "10000"});
			this.cbFreq4.Location = new System.Drawing.Point(26, 76);
			this.cbFreq4.MaxDropDownItems = 20;
			this.cbFreq4.Name = "cbFreq4";
			this.cbFreq4.Size = new System.Drawing.Size(60, 21);
			this.cbFreq4.TabIndex = 102;
			this.cbFreq4.SelectedIndexChanged += new System.EventHandler(this.cbFreq4_SelectedIndexChanged);
			// 
			// cbFreq3
			// 
			this.cbFreq3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFreq3.FormattingEnabled = true;
			this.cbFreq3.Items.AddRange(new object[] {
            "20",
            "31",
            "40",
            "50",
            "63",
            "80",
            "100",
            "125",
            "160",
            "200",
            "250",
            "315",
            "400",
            "500",
            "630",
            "800",
            "1000",
            "1250",
            "1600",
            "2000",
            "2500",
            "3150",
            "4000",
            "5000",
            "6300",
            "8000",
            "10000"});
			this.cbFreq3.Location = new System.Drawing.Point(26, 56);
			this.cbFreq3.MaxDropDownItems = 20;
			this.cbFreq3.Name = "cbFreq3";
			this.cbFreq3.Size = new System.Drawing.Size(60, 21);
			this.cbFreq3.TabIndex = 101;
			this.cbFreq3.SelectedIndexChanged += new System.EventHandler(this.cbFreq3_SelectedIndexChanged);
			// 
			// cbFreq2
			// 
			this.cbFreq2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFreq2.FormattingEnabled = true;
			this.cbFreq2.Items.AddRange(new object[] {
            "20",
            "31",
            "40",
            "50",
            "63",
            "80",
            "100",
            "125",
            "160",
            "200",
            "250",
            "315",
            "400",
            "500",
            "630",
            "800",
            "1000",
            "1250",
            "1600",
            "2000",
            "2500",
            "3150",
            "4000",
            "5000",
            "6300",
            "8000",
            "10000"});
			this.cbFreq2.Location = new System.Drawing.Point(26, 36);
			this.cbFreq2.MaxDropDownItems = 20;
			this.cbFreq2.Name = "cbFreq2";
			this.cbFreq2.Size = new System.Drawing.Size(60, 21);
			this.cbFreq2.TabIndex = 100;
			this.cbFreq2.SelectedIndexChanged += new System.EventHandler(this.cbFreq2_SelectedIndexChanged);
			// 
			// cbFreq1
			// 
			this.cbFreq1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFreq1.FormattingEnabled = true;
			this.cbFreq1.Items.AddRange(new object[] {
            "20",
            "31",
            "40",
            "50",
            "63",
            "80",
            "100",
            "125",
            "160",
            "200",
            "250",
            "315",
            "400",
            "500",
            "630",
            "800",
            "1000",
            "1250",
            "1600",
            "2000",
            "2500",
            "3150",
            "4000",
            "5000",
            "6300",
            "8000",
            "10000"});
			this.cbFreq1.Location = new System.Drawing.Point(26, 16);
			this.cbFreq1.MaxDropDownItems = 20;
			this.cbFreq1.Name = "cbFreq1";
			this.cbFreq1.Size = new System.Drawing.Size(60, 21);
			this.cbFreq1.TabIndex = 99;
			this.cbFreq1.SelectedIndexChanged += new System.EventHandler(this.cbFreq1_SelectedIndexChanged);
			// 
			// rbFreq4
			// 
			this.rbFreq4.AutoSize = true;
			this.rbFreq4.Enabled = false;
			this.rbFreq4.Location = new System.Drawing.Point(125, 72);
			this.rbFreq4.Name = "rbFreq4";
			this.rbFreq4.Size = new System.Drawing.Size(14, 13);
			this.rbFreq4.TabIndex = 111;
			this.rbFreq4.TabStop = true;
			this.rbFreq4.UseVisualStyleBackColor = true;
			this.rbFreq4.Visible = false;
			this.rbFreq4.CheckedChanged += new System.EventHandler(this.rbFreq4_CheckedChanged);
			// 
			// rbFreq3
			// 
			this.rbFreq3.AutoSize = true;
			this.rbFreq3.Enabled = false;
			this.rbFreq3.Location = new System.Drawing.Point(125, 51);
			this.rbFreq3.Name = "rbFreq3";
			this.rbFreq3.Size = new System.Drawing.Size(14, 13);
			this.rbFreq3.TabIndex = 110;
			this.rbFreq3.TabStop = true;
			this.rbFreq3.UseVisualStyleBackColor = true;
			this.rbFreq3.Visible = false;
			this.rbFreq3.CheckedChanged += new System.EventHandler(this.rbFreq3_CheckedChanged);
			// 
			// rbFreq2
			// 
			this.rbFreq2.AutoSize = true;
			this.rbFreq2.Enabled = false;
			this.rbFreq2.Location = new System.Drawing.Point(125, 32);
			this.rbFreq2.Name = "rbFreq2";
			this.rbFreq2.Size = new System.Drawing.Size(14, 13);
			this.rbFreq2.TabIndex = 108;
			this.rbFreq2.TabStop = true;
			this.rbFreq2.UseVisualStyleBackColor = true;
			this.rbFreq2.Visible = false;
			this.rbFreq2.CheckedChanged += new System.EventHandler(this.rbFreq2_CheckedChanged);
			// 
			// rbFreq1
			// 
			this.rbFreq1.AutoSize = true;
			this.rbFreq1.Enabled = false;
			this.rbFreq1.Location = new System.Drawing.Point(125, 12);
			this.rbFreq1.Name = "rbFreq1";
			this.rbFreq1.Size = new System.Drawing.Size(14, 13);
			this.rbFreq1.TabIndex = 107;
			this.rbFreq1.TabStop = true;
			this.rbFreq1.UseVisualStyleBackColor = true;
			this.rbFreq1.Visible = false;
			this.rbFreq1.CheckedChanged += new System.EventHandler(this.rbFreq1_CheckedChanged);
			// 
			// chbFreq1
			// 
			this.chbFreq1.AutoSize = true;
			this.chbFreq1.Location = new System.Drawing.Point(8, 19);
			this.chbFreq1.Name = "chbFreq1";
			this.chbFreq1.Size = new System.Drawing.Size(15, 14);
			this.chbFreq1.TabIndex = 95;
			this.chbFreq1.UseVisualStyleBackColor = true;
			this.chbFreq1.CheckedChanged += new System.EventHandler(this.chbFreq1_CheckedChanged);
			// 
			// chbFreq3
			// 
			this.chbFreq3.AutoSize = true;
			this.chbFreq3.Location = new System.Drawing.Point(8, 59);
			this.chbFreq3.Name = "chbFreq3";
			this.chbFreq3.Size = new System.Drawing.Size(15, 14);
			this.chbFreq3.TabIndex = 97;
			this.chbFreq3.UseVisualStyleBackColor = true;
			this.chbFreq3.CheckedChanged += new System.EventHandler(this.chbFreq3_CheckedChanged);
			// 
			// chbFreq2
			// 
			this.chbFreq2.AutoSize = true;
			this.chbFreq2.Location = new System.Drawing.Point(8, 39);
			this.chbFreq2.Name = "chbFreq2";
			this.chbFreq2.Size = new System.Drawing.Size(15, 14);
			this.chbFreq2.TabIndex = 96;
			this.chbFreq2.UseVisualStyleBackColor = true;
			this.chbFreq2.CheckedChanged += new System.EventHandler(this.chbFreq2_CheckedChanged);
			// 
			// chbFreq4
			// 
			this.chbFreq4.AutoSize = true;
			this.chbFreq4.Location = new System.Drawing.Point(8, 79);
			this.chbFreq4.Name = "chbFreq4";
			this.chbFreq4.Size = new System.Drawing.Size(15, 14);
			this.chbFreq4.TabIndex = 98;
			this.chbFreq4.UseVisualStyleBackColor = true;
			this.chbFreq4.CheckedChanged += new System.EventHandler(this.chbFreq4_CheckedChanged);
			// 
			// panelFrq1
			// 
			this.panelFrq1.Location = new System.Drawing.Point(112, 23);
			this.panelFrq1.Name = "panelFrq1";
			this.panelFrq1.Size = new System.Drawing.Size(25, 10);
			this.panelFrq1.TabIndex = 438;
			// 
			// panelFrq2
			// 
			this.panelFrq2.Location = new System.Drawing.Point(112, 43);
			this.panelFrq2.Name = "panelFrq2";
			this.panelFrq2.Size = new System.Drawing.Size(25, 10);
			this.panelFrq2.TabIndex = 439;
			// 
			// panelFrq3
			// 
			this.panelFrq3.Location = new System.Drawing.Point(112, 63);
			this.panelFrq3.Name = "panelFrq3";
			this.panelFrq3.Size = new System.Drawing.Size(25, 10);
			this.panelFrq3.TabIndex = 440;
			// 
			// panelFrq4
			// 
			this.panelFrq4.Location = new System.Drawing.Point(112, 83);
			this.panelFrq4.Name = "panelFrq4";
			this.panelFrq4.Size = new System.Drawing.Size(25, 10);
			this.panelFrq4.TabIndex = 441;
			// 
			// vsbFreq3
			// 
			this.vsbFreq3.Location = new System.Drawing.Point(87, 56);
			this.vsbFreq3.Maximum = 10;
			this.vsbFreq3.Name = "vsbFreq3";
			this.vsbFreq3.Size = new System.Drawing.Size(20, 21);
			this.vsbFreq3.TabIndex = 105;
			this.vsbFreq3.Value = 10;
			this.vsbFreq3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbFreq3_Scroll);
			// 
			// vsbFreq2
			// 
			this.vsbFreq2.Location = new System.Drawing.Point(87, 36);
			this.vsbFreq2.Maximum = 10;
			this.vsbFreq2.Name = "vsbFreq2";
			this.vsbFreq2.Size = new System.Drawing.Size(20, 21);
			this.vsbFreq2.TabIndex = 104;
			this.vsbFreq2.Value = 10;
			this.vsbFreq2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbFreq2_Scroll);
			// 
			// vsbFreq4
			// 
			this.vsbFreq4.Location = new System.Drawing.Point(87, 76);
			this.vsbFreq4.Maximum = 10;
			this.vsbFreq4.Name = "vsbFreq4";
			this.vsbFreq4.Size = new System.Drawing.Size(20, 21);
			this.vsbFreq4.TabIndex = 106;
			this.vsbFreq4.Value = 10;
			this.vsbFreq4.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbFreq4_Scroll);
			// 
			// vsbFreq1
			// 
			this.vsbFreq1.Location = new System.Drawing.Point(87, 16);
			this.vsbFreq1.Maximum = 10;
			this.vsbFreq1.Name = "vsbFreq1";
			this.vsbFreq1.Size = new System.Drawing.Size(20, 21);
			this.vsbFreq1.TabIndex = 103;
			this.vsbFreq1.Value = 10;
			this.vsbFreq1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbFreq1_Scroll);
			// 
			// pbProgress
			// 
			this.pbProgress.Location = new System.Drawing.Point(353, 440);
			this.pbProgress.Name = "pbProgress";
			this.pbProgress.Size = new System.Drawing.Size(138, 12);
			this.pbProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.pbProgress.TabIndex = 943;
			// 
			// hsbSmooth
			// 
			this.hsbSmooth.LargeChange = 1;
			this.hsbSmooth.Location = new System.Drawing.Point(304, 515);
			this.hsbSmooth.Maximum = 4;
			this.hsbSmooth.Name = "hsbSmooth";
			this.hsbSmooth.Size = new System.Drawing.Size(120, 16);
			this.hsbSmooth.TabIndex = 956;
			this.hsbSmooth.Value = 4;
			this.hsbSmooth.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsbSmooth_Scroll);
			// 
			// lblSPLzoom
			// 
			this.lblSPLzoom.AutoSize = true;
			this.lblSPLzoom.Location = new System.Drawing.Point(470, 501);
			this.lblSPLzoom.Name = "lblSPLzoom";
			this.lblSPLzoom.Size = new System.Drawing.Size(75, 13);
			this.lblSPLzoom.TabIndex = 960;
			this.lblSPLzoom.Text = "SPL plot zoom";
			// 
			// vsbFreqSub
			// 
			this.vsbFreqSub.Enabled = false;
			this.vsbFreqSub.Location = new System.Drawing.Point(796, 437);
			this.vsbFreqSub.Maximum = 10;
			this.vsbFreqSub.Name = "vsbFreqSub";
			this.vsbFreqSub.Size = new System.Drawing.Size(20, 21);
			this.vsbFreqSub.TabIndex = 937;
			this.vsbFreqSub.Value = 10;
			this.vsbFreqSub.Visible = false;
			// 
			// hsbZoom
			// 
			this.hsbZoom.LargeChange = 5;
			this.hsbZoom.Location = new System.Drawing.Point(457, 515);
			this.hsbZoom.Maximum = 45;
			this.hsbZoom.Minimum = 1;
			this.hsbZoom.Name = "hsbZoom";
			this.hsbZoom.Size = new System.Drawing.Size(120, 16);
			this.hsbZoom.TabIndex = 957;
			this.hsbZoom.Value = 20;
			this.hsbZoom.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsbZoom_Scroll);
			// 
			// grbGrType
			// 
			this.grbGrType.Controls.Add(this.rbColMap);
			this.grbGrType.Controls.Add(this.rbSPL1);
			this.grbGrType.Controls.Add(this.rbISO);
			this.grbGrType.Location = new System.Drawing.Point(304, 533);
			this.grbGrType.Name = "grbGrType";
			this.grbGrType.Size = new System.Drawing.Size(126, 102);
			this.grbGrType.TabIndex = 958;
			this.grbGrType.TabStop = false;
			this.grbGrType.Text = "Graph Type";
			// 
			// rbColMap
			// 
			this.rbColMap.AutoSize = true;
			this.rbColMap.Location = new System.Drawing.Point(8, 19);
			this.rbColMap.Name = "rbColMap";
			this.rbColMap.Size = new System.Drawing.Size(89, 17);
			this.rbColMap.TabIndex = 92;
			this.rbColMap.TabStop = true;
			this.rbColMap.Text = "SPL Mapping";
			this.rbColMap.UseVisualStyleBackColor = true;
			this.rbColMap.CheckedChanged += new System.EventHandler(this.rbColMap_CheckedChanged);
			// 
			// rbSPL1
			// 
			this.rbSPL1.AutoSize = true;
			this.rbSPL1.Location = new System.Drawing.Point(8, 73);
			this.rbSPL1.Name = "rbSPL1";
			this.rbSPL1.Size = new System.Drawing.Size(102, 17);
			this.rbSPL1.TabIndex = 94;
			this.rbSPL1.TabStop = true;
			this.rbSPL1.Text = "SPL Attenuation";
			this.rbSPL1.UseVisualStyleBackColor = true;
			this.rbSPL1.CheckedChanged += new System.EventHandler(this.rbSPL1_CheckedChanged);
			// 
			// rbISO
			// 
			this.rbISO.AutoSize = true;
			this.rbISO.Location = new System.Drawing.Point(8, 46);
			this.rbISO.Name = "rbISO";
			this.rbISO.Size = new System.Drawing.Size(84, 17);
			this.rbISO.TabIndex = 93;
			this.rbISO.TabStop = true;
			this.rbISO.Text = "0 dB Isobars";
			this.rbISO.UseVisualStyleBackColor = true;
			this.rbISO.CheckedChanged += new System.EventHandler(this.rbISO_CheckedChanged);
			// 
			// vsbFreqTop
			// 
			this.vsbFreqTop.Enabled = false;
			this.vsbFreqTop.Location = new System.Drawing.Point(926, 437);
			this.vsbFreqTop.Maximum = 10;
			this.vsbFreqTop.Name = "vsbFreqTop";
			this.vsbFreqTop.Size = new System.Drawing.Size(20, 21);
			this.vsbFreqTop.TabIndex = 939;
			this.vsbFreqTop.Value = 10;
			this.vsbFreqTop.Visible = false;
			// 
			// lblTopHP
			// 
			this.lblTopHP.AutoSize = true;
			this.lblTopHP.Location = new System.Drawing.Point(820, 441);
			this.lblTopHP.Name = "lblTopHP";
			this.lblTopHP.Size = new System.Drawing.Size(44, 13);
			this.lblTopHP.TabIndex = 942;
			this.lblTopHP.Text = "Top HP";
			this.lblTopHP.Visible = false;
			// 
			// cbFreqTop
			// 
			this.cbFreqTop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFreqTop.Enabled = false;
			this.cbFreqTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbFreqTop.FormattingEnabled = true;
			this.cbFreqTop.Items.AddRange(new object[] {
            "X",
            "60",
            "80",
            "-----",
            "20",
            "31",
            "40",
            "50",
            "63",
            "80",
            "100",
            "125",
            "160",
            "200"});
			this.cbFreqTop.Location = new System.Drawing.Point(868, 437);
			this.cbFreqTop.MaxDropDownItems = 18;
			this.cbFreqTop.Name = "cbFreqTop";
			this.cbFreqTop.Size = new System.Drawing.Size(58, 21);
			this.cbFreqTop.TabIndex = 938;
			this.cbFreqTop.Visible = false;
			// 
			// cbFreqSub
			// 
			this.cbFreqSub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFreqSub.Enabled = false;
			this.cbFreqSub.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbFreqSub.FormattingEnabled = true;
			this.cbFreqSub.Items.AddRange(new object[] {
            "X",
            "60",
            "80",
            "-----",
            "20",
            "31",
            "40",
            "50",
            "63",
            "80",
            "100",
            "125",
            "160",
            "200"});
			this.cbFreqSub.Location = new System.Drawing.Point(737, 437);
			this.cbFreqSub.MaxDropDownItems = 18;
			this.cbFreqSub.Name = "cbFreqSub";
			this.cbFreqSub.Size = new System.Drawing.Size(58, 21);
			this.cbFreqSub.TabIndex = 936;
			this.cbFreqSub.Visible = false;
			// 
			// lblFrRange
			// 
			this.lblFrRange.AutoSize = true;
			this.lblFrRange.Location = new System.Drawing.Point(612, 441);
			this.lblFrRange.Name = "lblFrRange";
			this.lblFrRange.Size = new System.Drawing.Size(69, 13);
			this.lblFrRange.TabIndex = 940;
			this.lblFrRange.Text = "Freq. Range:";
			this.lblFrRange.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblFrRange.Visible = false;
			// 
			// lblProgress
			// 
			this.lblProgress.Location = new System.Drawing.Point(279, 439);
			this.lblProgress.Name = "lblProgress";
			this.lblProgress.Size = new System.Drawing.Size(73, 18);
			this.lblProgress.TabIndex = 935;
			this.lblProgress.Text = "Progress";
			// 
			// contMenuFrResp
			// 
			this.contMenuFrResp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToToolStripMenuItem,
            this.toolStripSeparator2,
            this.showMarkerToolStripMenuItem,
            this.legendAtBottomToolStripMenuItem});
			this.contMenuFrResp.Name = "contMenuFrResp";
			this.contMenuFrResp.Size = new System.Drawing.Size(172, 76);
			// 
			// copyToToolStripMenuItem
			// 
			this.copyToToolStripMenuItem.Name = "copyToToolStripMenuItem";
			this.copyToToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.copyToToolStripMenuItem.Text = "Copy to Clipboard";
			this.copyToToolStripMenuItem.Click += new System.EventHandler(this.copyFrRespToClipboardToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(168, 6);
			// 
			// showMarkerToolStripMenuItem
			// 
			this.showMarkerToolStripMenuItem.Name = "showMarkerToolStripMenuItem";
			this.showMarkerToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.showMarkerToolStripMenuItem.Text = "Show Marker";
			this.showMarkerToolStripMenuItem.Click += new System.EventHandler(this.showMarkerToolStripMenuItem_Click);
			// 
			// legendAtBottomToolStripMenuItem
			// 
			this.legendAtBottomToolStripMenuItem.Name = "legendAtBottomToolStripMenuItem";
			this.legendAtBottomToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.legendAtBottomToolStripMenuItem.Text = "Legend at Bottom";
			this.legendAtBottomToolStripMenuItem.Click += new System.EventHandler(this.legendAtBottomToolStripMenuItem_Click);
			// 
			// lblSubLP
			// 
			this.lblSubLP.AutoSize = true;
			this.lblSubLP.Location = new System.Drawing.Point(691, 441);
			this.lblSubLP.Name = "lblSubLP";
			this.lblSubLP.Size = new System.Drawing.Size(42, 13);
			this.lblSubLP.TabIndex = 941;
			this.lblSubLP.Text = "Sub LP";
			this.lblSubLP.Visible = false;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label10.Location = new System.Drawing.Point(80, 61);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(16, 16);
			this.label10.TabIndex = 969;
			this.label10.Text = "®";
			// 
			// pnlArr2M
			// 
			this.pnlArr2M.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlArr2M.Controls.Add(this.panArrFr2M);
			this.pnlArr2M.Controls.Add(this.vsbArr2Master);
			this.pnlArr2M.Controls.Add(this.panelGroup2M);
			this.pnlArr2M.Controls.Add(this.tbArr2Del);
			this.pnlArr2M.Controls.Add(this.tbArr2BoxNumM);
			this.pnlArr2M.Controls.Add(this.tbArr2AngleM);
			this.pnlArr2M.Controls.Add(this.tbArr2GainBox7);
			this.pnlArr2M.Controls.Add(this.tbArr2GainBox6);
			this.pnlArr2M.Controls.Add(this.tbArr2GainBox5);
			this.pnlArr2M.Controls.Add(this.tbArr2GainBox4);
			this.pnlArr2M.Controls.Add(this.tbArr2GainBox3);
			this.pnlArr2M.Controls.Add(this.tbArr2GainBox2);
			this.pnlArr2M.Controls.Add(this.tbArr2GainBox1);
			this.pnlArr2M.Controls.Add(this.tbArr2SubNumM);
			this.pnlArr2M.Controls.Add(this.PanArr2GrM);
			this.pnlArr2M.Controls.Add(this.label30);
			this.pnlArr2M.Controls.Add(this.label31);
			this.pnlArr2M.Controls.Add(this.label32);
			this.pnlArr2M.Controls.Add(this.label33);
			this.pnlArr2M.Controls.Add(this.label34);
			this.pnlArr2M.Controls.Add(this.label35);
			this.pnlArr2M.Controls.Add(this.label11);
			this.pnlArr2M.Controls.Add(this.panArr2Box7);
			this.pnlArr2M.Controls.Add(this.panArr2Box6);
			this.pnlArr2M.Controls.Add(this.panArr2Box5);
			this.pnlArr2M.Controls.Add(this.panArr2Box4);
			this.pnlArr2M.Controls.Add(this.panArr2Box3);
			this.pnlArr2M.Controls.Add(this.panArr2Box2);
			this.pnlArr2M.Controls.Add(this.panArr2Box1);
			this.pnlArr2M.Controls.Add(this.lblArr2Box7M);
			this.pnlArr2M.Controls.Add(this.lblArr2Box6M);
			this.pnlArr2M.Controls.Add(this.lblArr2Box5M);
			this.pnlArr2M.Controls.Add(this.lblArr2Box4M);
			this.pnlArr2M.Controls.Add(this.lblArr2Box3M);
			this.pnlArr2M.Controls.Add(this.lblArr2Box2M);
			this.pnlArr2M.Controls.Add(this.lblArr2Box1M);
			this.pnlArr2M.Controls.Add(this.label20);
			this.pnlArr2M.Controls.Add(this.btnArr2BoxEQ7M);
			this.pnlArr2M.Controls.Add(this.cbArr2Box5M);
			this.pnlArr2M.Controls.Add(this.btnArr2BoxEQ6M);
			this.pnlArr2M.Controls.Add(this.btnArr2BoxEQ5M);
			this.pnlArr2M.Controls.Add(this.btnArr2BoxEQ4M);
			this.pnlArr2M.Controls.Add(this.btnArr2BoxEQ3M);
			this.pnlArr2M.Controls.Add(this.vsbArr2AngleM);
			this.pnlArr2M.Controls.Add(this.btnArr2BoxEQ2M);
			this.pnlArr2M.Controls.Add(this.vsbArr2BoxNumM);
			this.pnlArr2M.Controls.Add(this.btnArr2BoxEQ1M);
			this.pnlArr2M.Controls.Add(this.vsbArr2Del);
			this.pnlArr2M.Controls.Add(this.vsbArr2Box7);
			this.pnlArr2M.Controls.Add(this.lblArr2AngleM);
			this.pnlArr2M.Controls.Add(this.vsbArr2Box6);
			this.pnlArr2M.Controls.Add(this.lblArr2BoxNum);
			this.pnlArr2M.Controls.Add(this.vsbArr2Box5);
			this.pnlArr2M.Controls.Add(this.lblArr2Del);
			this.pnlArr2M.Controls.Add(this.vsbArr2Box4);
			this.pnlArr2M.Controls.Add(this.vsbArr2Box3);
			this.pnlArr2M.Controls.Add(this.cbArr2Box1M);
			this.pnlArr2M.Controls.Add(this.vsbArr2Box2);
			this.pnlArr2M.Controls.Add(this.cbArr2Box2M);
			this.pnlArr2M.Controls.Add(this.vsbArr2Box1);
			this.pnlArr2M.Controls.Add(this.cbArr2Box3M);
			this.pnlArr2M.Controls.Add(this.cbArr2Box4M);
			this.pnlArr2M.Controls.Add(this.cbArr2Box6M);
			this.pnlArr2M.Controls.Add(this.cbArr2Box7M);
			this.pnlArr2M.Controls.Add(this.lblArr2SubNumM);
			this.pnlArr2M.Controls.Add(this.pnlFrontRear2M);
			this.pnlArr2M.Controls.Add(this.vsbArr2SubNumM);
			this.pnlArr2M.Location = new System.Drawing.Point(3, 381);
			this.pnlArr2M.Name = "pnlArr2M";
			this.pnlArr2M.Size = new System.Drawing.Size(270, 235);
			this.pnlArr2M.TabIndex = 963;
            // 
            // panArrFr2M
            // 
            this.panArrFr2M.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panArrFr2M.Controls.Add(this.lblArrFr2M);
            this.panArrFr2M.Location = new System.Drawing.Point(132, 106);
            this.panArrFr2M.Name = "panArrFr2M";
            this.panArrFr2M.Size = new System.Drawing.Size(125, 20);
            this.panArrFr2M.TabIndex = 983;
            // 
            // lblArrFr2M
            // 
            this.lblArrFr2M.AutoSize = true;
            this.lblArrFr2M.ForeColor = System.Drawing.Color.Red;
            this.lblArrFr2M.Location = new System.Drawing.Point(1, 2);
            this.lblArrFr2M.Name = "lblArrFr2M";
            this.lblArrFr2M.Size = new System.Drawing.Size(35, 13);
            this.lblArrFr2M.TabIndex = 977;
            this.lblArrFr2M.Text = "label5";
            // 
            // vsbArr2Master
            // 
            this.vsbArr2Master.Location = new System.Drawing.Point(187, 71);
            this.vsbArr2Master.Maximum = 10;
            this.vsbArr2Master.Name = "vsbArr2Master";
            this.vsbArr2Master.Size = new System.Drawing.Size(20, 20);
            this.vsbArr2Master.TabIndex = 960;
            this.vsbArr2Master.Value = 10;
            this.vsbArr2Master.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbArr2Master_Scroll);
            // 
            // tbArr2Del
            // 
            this.tbArr2Del.Location = new System.Drawing.Point(6, 55);
            this.tbArr2Del.Margin = new System.Windows.Forms.Padding(0);
            this.tbArr2Del.Name = "tbArr2Del";
            this.tbArr2Del.Size = new System.Drawing.Size(32, 20);
            this.tbArr2Del.TabIndex = 144;
            this.tbArr2Del.Text = "0";
            this.tbArr2Del.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbArr2Del.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr2Del_KeyPress);
            this.tbArr2Del.Leave += new System.EventHandler(this.tbArr2Del_Leave);
            // 
            // tbArr2BoxNumM
            // 
            this.tbArr2BoxNumM.Location = new System.Drawing.Point(6, 36);
            this.tbArr2BoxNumM.Margin = new System.Windows.Forms.Padding(0);
            this.tbArr2BoxNumM.Name = "tbArr2BoxNumM";
            this.tbArr2BoxNumM.Size = new System.Drawing.Size(32, 20);
            this.tbArr2BoxNumM.TabIndex = 143;
            this.tbArr2BoxNumM.Text = "1";
            this.tbArr2BoxNumM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbArr2BoxNumM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr2BoxNumM_KeyPress);
            this.tbArr2BoxNumM.Leave += new System.EventHandler(this.tbArr2BoxNumM_Leave);
            // 
            // tbArr2AngleM
            // 
            this.tbArr2AngleM.Location = new System.Drawing.Point(6, 17);
            this.tbArr2AngleM.Margin = new System.Windows.Forms.Padding(0);
            this.tbArr2AngleM.Name = "tbArr2AngleM";
            this.tbArr2AngleM.Size = new System.Drawing.Size(32, 20);
            this.tbArr2AngleM.TabIndex = 142;
            this.tbArr2AngleM.Text = "0";
            this.tbArr2AngleM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbArr2AngleM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbArr2AngleM_KeyPress);
            this.tbArr2AngleM.Leave += new System.EventHandler(this.tbArr2AngleM_Leave);
            // 
            // tbArr2GainBox7
            // 
            this.tbArr2GainBox7.Enabled = false;
            this.tbArr2GainBox7.Location = new System.Drawing.Point(155, 208);
            this.tbArr2GainBox7.Margin = new System.Windows.Forms.Padding(0);
            this.tbArr2GainBox7.Name = "tbArr2GainBox7";
        }

		#region Controls

		private System.ComponentModel.Container components;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
		private System.Windows.Forms.ToolStripButton openToolStripButton;
		private System.Windows.Forms.ToolStripButton saveToolStripButton;
		private System.Windows.Forms.ToolStripButton printToolStripButton;
		private System.Windows.Forms.ToolStripButton printPreviewToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
		private System.Windows.Forms.ToolStripButton helpToolStripButton;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
		private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
		private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem copyAcoustMapToClipboardToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem copyFrRespToClipboardToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem copySuspToClipboardToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem VRXLACHelpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem VRXPassiveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem VRXPoweredToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.TabControl tabCntrMain;
		private System.Windows.Forms.TabPage tabMapping;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.CheckBox cbLink;
		private System.Windows.Forms.CheckBox chbRel;
		private System.Windows.Forms.GroupBox grbRoomDef;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.TextBox tbArr1BotX;
		private System.Windows.Forms.TextBox tbArr1BotY;
		private System.Windows.Forms.TextBox tbArr2BotX;
		private System.Windows.Forms.TextBox tbArr2TopX;
		private System.Windows.Forms.TextBox tbArr1TopX;
		private System.Windows.Forms.TextBox tbArr2BotY;
		private System.Windows.Forms.TextBox tbArr1TopY;
		private System.Windows.Forms.TextBox tbArr2TopY;
		private System.Windows.Forms.TextBox tbSLockY;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label lblSpBot;
		private System.Windows.Forms.RadioButton rbDistAngle;
		private System.Windows.Forms.RadioButton rbCoords;
		private System.Windows.Forms.TextBox tbHeightRrPl4;
		private System.Windows.Forms.TextBox tbHeightRrPl3;
		private System.Windows.Forms.TextBox tbHeightRrPl2;
		private System.Windows.Forms.TextBox tbDistRrPl4;
		private System.Windows.Forms.TextBox tbHeightFrPl4;
		private System.Windows.Forms.TextBox tbDistFrPl4;
		private System.Windows.Forms.TextBox tbDistRrPl3;
		private System.Windows.Forms.TextBox tbHeightFrPl3;
		private System.Windows.Forms.TextBox tbDistFrPl3;
		private System.Windows.Forms.TextBox tbDistRrPl2;
		private System.Windows.Forms.TextBox tbHeightFrPl2;
		private System.Windows.Forms.TextBox tbDistFrPl2;
		private System.Windows.Forms.TextBox tbHeightRrPl1;
		private System.Windows.Forms.TextBox tbSLockX;
		private System.Windows.Forms.Label lblSp;
		private System.Windows.Forms.Label lblSLockMes;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblSLock;
		private System.Windows.Forms.TextBox tbHeightFrPl1;
		private System.Windows.Forms.TextBox tbDistFrPl1;
		private System.Windows.Forms.TextBox tbDistRrPl1;
		private System.Windows.Forms.Label lblPl4;
		private System.Windows.Forms.Label lblPl3;
		private System.Windows.Forms.Label lblPl2;
		private System.Windows.Forms.Label label81;
		private System.Windows.Forms.Label label84;
		private System.Windows.Forms.Label lblPl1;
		private System.Windows.Forms.Label label90;
		private System.Windows.Forms.Label label82;
		private System.Windows.Forms.Label label88;
		private System.Windows.Forms.Label label83;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label lblRearY;
		private System.Windows.Forms.Label lblFrontY;
		private System.Windows.Forms.Label lblRearX;
		private System.Windows.Forms.Label lblFrontX;
		private System.Windows.Forms.TextBox tbProjectM;
		private System.Windows.Forms.Label lblProjectM;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label lblVerM;
		private System.Windows.Forms.CheckBox cbLockSp;
		private System.Windows.Forms.CheckBox cbLockPlanes;
		private System.Windows.Forms.CheckBox cbRays;
		private System.Windows.Forms.Label lblSmooth;
		private System.Windows.Forms.Label lblPos;
		private System.Windows.Forms.GroupBox grbFreq;
		private System.Windows.Forms.ComboBox cbFreq4;
		private System.Windows.Forms.ComboBox cbFreq3;
		private System.Windows.Forms.ComboBox cbFreq2;
		private System.Windows.Forms.ComboBox cbFreq1;
		private System.Windows.Forms.RadioButton rbFreq4;
		private System.Windows.Forms.RadioButton rbFreq3;
		private System.Windows.Forms.RadioButton rbFreq2;
		private System.Windows.Forms.RadioButton rbFreq1;
		private System.Windows.Forms.CheckBox chbFreq1;
		private System.Windows.Forms.CheckBox chbFreq3;
		private System.Windows.Forms.CheckBox chbFreq2;
		private System.Windows.Forms.CheckBox chbFreq4;
		private System.Windows.Forms.Panel panelFrq1;
		private System.Windows.Forms.Panel panelFrq2;
		private System.Windows.Forms.Panel panelFrq3;
		private System.Windows.Forms.Panel panelFrq4;
		private System.Windows.Forms.VScrollBar vsbFreq3;
		private System.Windows.Forms.VScrollBar vsbFreq2;
		private System.Windows.Forms.VScrollBar vsbFreq4;
		private System.Windows.Forms.VScrollBar vsbFreq1;
		private System.Windows.Forms.ProgressBar pbProgress;
		private System.Windows.Forms.HScrollBar hsbSmooth;
		private System.Windows.Forms.Label lblSPLzoom;
		private System.Windows.Forms.VScrollBar vsbFreqSub;
		private System.Windows.Forms.HScrollBar hsbZoom;
		private System.Windows.Forms.GroupBox grbGrType;
		private System.Windows.Forms.RadioButton rbColMap;
		private System.Windows.Forms.RadioButton rbSPL1;
		private System.Windows.Forms.RadioButton rbISO;
		private System.Windows.Forms.VScrollBar vsbFreqTop;
		private System.Windows.Forms.Label lblTopHP;
		private System.Windows.Forms.ComboBox cbFreqTop;
		private System.Windows.Forms.ComboBox cbFreqSub;
		private System.Windows.Forms.Label lblFrRange;
		private System.Windows.Forms.Label lblProgress;
		private System.Windows.Forms.ContextMenuStrip contMenuFrResp;
		private System.Windows.Forms.ToolStripMenuItem copyToToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem showMarkerToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem legendAtBottomToolStripMenuItem;
		private System.Windows.Forms.Label lblSubLP;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Panel pnlArr2M;
		private System.Windows.Forms.Panel panArrFr2M;
		private System.Windows.Forms.Label lblArrFr2M;
		private System.Windows.Forms.VScrollBar vsbArr2Master;
		private System.Windows.Forms.TextBox tbArr2Del;
		private System.Windows.Forms.TextBox tbArr2BoxNumM;
		private System.Windows.Forms.TextBox tbArr2AngleM;
		private System.Windows.Forms.TextBox tbArr2GainBox7;
		private System.Windows.Forms.TextBox tbArr2GainBox6;
		private System.Windows.Forms.TextBox tbArr2GainBox5;
		private System.Windows.Forms.TextBox tbArr2GainBox4;
		private System.Windows.Forms.TextBox tbArr2GainBox3;
		private System.Windows.Forms.TextBox tbArr2GainBox2;
		private System.Windows.Forms.TextBox tbArr2GainBox1;
		private System.Windows.Forms.TextBox tbArr2SubNumM;
		private System.Windows.Forms.Panel PanArr2GrM;
		private System.Windows.Forms.RadioButton rbArr2GrStM;
		private System.Windows.Forms.RadioButton rbArr2PoleM;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Panel panArr2Box7;
		private System.Windows.Forms.RadioButton rbArr2LT7;
		private System.Windows.Forms.RadioButton rbArr2MT7;
		private System.Windows.Forms.RadioButton rbArr2ST7;
		private System.Windows.Forms.Panel panArr2Box6;
		private System.Windows.Forms.RadioButton rbArr2LT6;
		private System.Windows.Forms.RadioButton rbArr2MT6;
		private System.Windows.Forms.RadioButton rbArr2ST6;
		private System.Windows.Forms.Panel panArr2Box5;
		private System.Windows.Forms.RadioButton rbArr2LT5;
		private System.Windows.Forms.RadioButton rbArr2MT5;
		private System.Windows.Forms.RadioButton rbArr2ST5;
		private System.Windows.Forms.Panel panArr2Box4;
		private System.Windows.Forms.RadioButton rbArr2LT4;
		private System.Windows.Forms.RadioButton rbArr2MT4;
		private System.Windows.Forms.RadioButton rbArr2ST4;
		private System.Windows.Forms.Panel panArr2Box3;
		private System.Windows.Forms.RadioButton rbArr2LT3;
		private System.Windows.Forms.RadioButton rbArr2MT3;
		private System.Windows.Forms.RadioButton rbArr2ST3;
		private System.Windows.Forms.Panel panArr2Box2;
		private System.Windows.Forms.RadioButton rbArr2LT2;
		private System.Windows.Forms.RadioButton rbArr2MT2;
		private System.Windows.Forms.RadioButton rbArr2ST2;
		private System.Windows.Forms.Panel panArr2Box1;
		private System.Windows.Forms.RadioButton rbArr2LT1;
		private System.Windows.Forms.RadioButton rbArr2MT1;
		private System.Windows.Forms.RadioButton rbArr2ST1;
		private System.Windows.Forms.Label lblArr2Box7M;
		private System.Windows.Forms.Label lblArr2Box6M;
		private System.Windows.Forms.Label lblArr2Box5M;
		private System.Windows.Forms.Label lblArr2Box4M;
		private System.Windows.Forms.Label lblArr2Box3M;
		private System.Windows.Forms.Label lblArr2Box2M;
		private System.Windows.Forms.Label lblArr2Box1M;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Button btnArr2BoxEQ7M;
		private System.Windows.Forms.ComboBox cbArr2Box5M;
		private System.Windows.Forms.Button btnArr2BoxEQ6M;
		private System.Windows.Forms.Button btnArr2BoxEQ5M;
		private System.Windows.Forms.Button btnArr2BoxEQ4M;
		private System.Windows.Forms.Button btnArr2BoxEQ3M;
		private System.Windows.Forms.VScrollBar vsbArr2AngleM;
		private System.Windows.Forms.Button btnArr2BoxEQ2M;
		private System.Windows.Forms.VScrollBar vsbArr2BoxNumM;
		private System.Windows.Forms.Button btnArr2BoxEQ1M;
		private System.Windows.Forms.VScrollBar vsbArr2Del;
		private System.Windows.Forms.VScrollBar vsbArr2Box7;
		private System.Windows.Forms.Label lblArr2AngleM;
		private System.Windows.Forms.VScrollBar vsbArr2Box6;
		private System.Windows.Forms.Label lblArr2BoxNum;
		private System.Windows.Forms.VScrollBar vsbArr2Box5;
		private System.Windows.Forms.Label lblArr2Del;
		private System.Windows.Forms.VScrollBar vsbArr2Box4;
		private System.Windows.Forms.VScrollBar vsbArr2Box3;
		private System.Windows.Forms.ComboBox cbArr2Box1M;
		private System.Windows.Forms.VScrollBar vsbArr2Box2;
		private System.Windows.Forms.ComboBox cbArr2Box2M;
		private System.Windows.Forms.VScrollBar vsbArr2Box1;
		private System.Windows.Forms.ComboBox cbArr2Box3M;
		private System.Windows.Forms.ComboBox cbArr2Box4M;
		private System.Windows.Forms.ComboBox cbArr2Box6M;
		private System.Windows.Forms.ComboBox cbArr2Box7M;
		private System.Windows.Forms.Label lblArr2SubNumM;
		private System.Windows.Forms.Panel pnlFrontRear2M;
		private System.Windows.Forms.RadioButton rbRS2M;
		private System.Windows.Forms.RadioButton rbFS2M;
		private System.Windows.Forms.VScrollBar vsbArr2SubNumM;
		private System.Windows.Forms.Panel pnlArr1M;
		private System.Windows.Forms.Panel panArrFr1M;
		private System.Windows.Forms.Label lblArrFr1M;
		private System.Windows.Forms.VScrollBar vsbArr1Master;
		private System.Windows.Forms.TextBox tbArr1Del;
		private System.Windows.Forms.TextBox tbArr1BoxNumM;
		private System.Windows.Forms.TextBox tbArr1AngleM;
		private System.Windows.Forms.TextBox tbArr1GainBox7;
		private System.Windows.Forms.TextBox tbArr1GainBox6;
		private System.Windows.Forms.TextBox tbArr1GainBox5;
		private System.Windows.Forms.TextBox tbArr1GainBox4;
		private System.Windows.Forms.TextBox tbArr1GainBox3;
		private System.Windows.Forms.TextBox tbArr1GainBox2;
		private System.Windows.Forms.TextBox tbArr1GainBox1;
		private System.Windows.Forms.TextBox tbArr1SubNumM;
		private System.Windows.Forms.Panel PanArr1GrM;
		private System.Windows.Forms.RadioButton rbArr1GrStM;
		private System.Windows.Forms.RadioButton rbArr1PoleM;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel panArr1Box7;
		private System.Windows.Forms.RadioButton rbArr1LT7;
		private System.Windows.Forms.RadioButton rbArr1MT7;
		private System.Windows.Forms.RadioButton rbArr1ST7;
		private System.Windows.Forms.Panel panArr1Box6;
		private System.Windows.Forms.RadioButton rbArr1LT6;
		private System.Windows.Forms.RadioButton rbArr1MT6;
		private System.Windows.Forms.RadioButton rbArr1ST6;
		private System.Windows.Forms.Panel panArr1Box5;
		private System.Windows.Forms.RadioButton rbArr1LT5;
		private System.Windows.Forms.RadioButton rbArr1MT5;
		private System.Windows.Forms.RadioButton rbArr1ST5;
		private System.Windows.Forms.Panel panArr1Box4;
		private System.Windows.Forms.RadioButton rbArr1LT4;
		private System.Windows.Forms.RadioButton rbArr1MT4;
		private System.Windows.Forms.RadioButton rbArr1ST4;
		private System.Windows.Forms.Panel panArr1Box3;
		private System.Windows.Forms.RadioButton rbArr1LT3;
		private System.Windows.Forms.RadioButton rbArr1MT3;
		private System.Windows.Forms.RadioButton rbArr1ST3;
		private System.Windows.Forms.Panel panArr1Box2;
		private System.Windows.Forms.RadioButton rbArr1LT2;
		private System.Windows.Forms.RadioButton rbArr1MT2;
		private System.Windows.Forms.RadioButton rbArr1ST2;
		private System.Windows.Forms.Panel panArr1Box1;
		private System.Windows.Forms.RadioButton rbArr1LT1;
		private System.Windows.Forms.RadioButton rbArr1MT1;
		private System.Windows.Forms.RadioButton rbArr1ST1;
		private System.Windows.Forms.Label lblArr1Box7M;
		private System.Windows.Forms.Label lblArr1Box6M;
		private System.Windows.Forms.Label lblArr1Box5M;
		private System.Windows.Forms.Label lblArr1Box4M;
		private System.Windows.Forms.Label lblArr1Box3M;
		private System.Windows.Forms.Label lblArr1Box2M;
		private System.Windows.Forms.Label lblArr1Box1M;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnArr1BoxEQ7M;
		private System.Windows.Forms.ComboBox cbArr1Box5M;
		private System.Windows.Forms.Button btnArr1BoxEQ6M;
		private System.Windows.Forms.Button btnArr1BoxEQ5M;
		private System.Windows.Forms.Button btnArr1BoxEQ4M;
		private System.Windows.Forms.Button btnArr1BoxEQ3M;
		private System.Windows.Forms.VScrollBar vsbArr1AngleM;
		private System.Windows.Forms.Button btnArr1BoxEQ2M;
		private System.Windows.Forms.VScrollBar vsbArr1BoxNumM;
		private System.Windows.Forms.Button btnArr1BoxEQ1M;
		private System.Windows.Forms.VScrollBar vsbArr1Del;
		private System.Windows.Forms.VScrollBar vsbArr1Box7;
		private System.Windows.Forms.Label lblArr1AngleM;
		private System.Windows.Forms.VScrollBar vsbArr1Box6;
		private System.Windows.Forms.Label lblArr1BoxNum;
		private System.Windows.Forms.VScrollBar vsbArr1Box5;
		private System.Windows.Forms.Label lblArr1Del;
		private System.Windows.Forms.VScrollBar vsbArr1Box4;
		private System.Windows.Forms.VScrollBar vsbArr1Box3;
		private System.Windows.Forms.ComboBox cbArr1Box1M;
		private System.Windows.Forms.VScrollBar vsbArr1Box2;
		private System.Windows.Forms.ComboBox cbArr1Box2M;
		private System.Windows.Forms.VScrollBar vsbArr1Box1;
		private System.Windows.Forms.ComboBox cbArr1Box3M;
		private System.Windows.Forms.ComboBox cbArr1Box4M;
		private System.Windows.Forms.ComboBox cbArr1Box6M;
		private System.Windows.Forms.ComboBox cbArr1Box7M;
		private System.Windows.Forms.VScrollBar vsbArr1SubNumM;
		private System.Windows.Forms.Label lblArr1SubNumM;
		private System.Windows.Forms.Panel pnlFrontRear1M;
		private System.Windows.Forms.RadioButton rbRS1M;
		private System.Windows.Forms.RadioButton rbFS1M;
		private System.Windows.Forms.TabPage tabArrayConf;
		private System.Windows.Forms.Label lblVerC;
		private System.Windows.Forms.GroupBox grbArray;
		private System.Windows.Forms.Label lblArrayDepth;
		private System.Windows.Forms.Label lblRrPntMsg;
		private System.Windows.Forms.Label lblArrayHeight;
		private System.Windows.Forms.Label lblFrPntMsg;
		private System.Windows.Forms.Label label130;
		private System.Windows.Forms.Label lblRigPntSpan;
		private System.Windows.Forms.Label label131;
		private System.Windows.Forms.Label label121;
		private System.Windows.Forms.Label lblTotalWeightSusp;
		private System.Windows.Forms.Label label123;
		private System.Windows.Forms.Label lblRrFigPntLoad;
		private System.Windows.Forms.Label label125;
		private System.Windows.Forms.Label lblFrFigPntLoad;
		private System.Windows.Forms.Label label127;
		private System.Windows.Forms.Label label132;
		private System.Windows.Forms.GroupBox grbFrame;
		private System.Windows.Forms.ComboBox cbRearPoint;
		private System.Windows.Forms.Label lblRrPnt;
		private System.Windows.Forms.ComboBox cbFrame;
		private System.Windows.Forms.ComboBox cbFrontPoint;
		private System.Windows.Forms.Label lblFrPnt;
		private System.Windows.Forms.GroupBox grbCable;
		private System.Windows.Forms.TextBox tbCableWeight;
		private System.Windows.Forms.VScrollBar vsbCW;
		private System.Windows.Forms.Label lblCableWeight;
		private System.Windows.Forms.GroupBox grbSinglePnt;
		private System.Windows.Forms.RadioButton rbSinglePointYes;
		private System.Windows.Forms.RadioButton rbSinglePointNo;
		private System.Windows.Forms.GroupBox grbDFact;
		private System.Windows.Forms.RadioButton rbDF10_1;
		private System.Windows.Forms.RadioButton rbDF7_1;
		private System.Windows.Forms.RadioButton rbDF5_1;
		private System.Windows.Forms.GroupBox grbNote;
		private System.Windows.Forms.Label lblNote2;
		private System.Windows.Forms.Label lblNote1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.TextBox tbProjectC;
		private System.Windows.Forms.Label lblProjectAdv;
		private System.Windows.Forms.GroupBox grbSusp;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Panel pnlArr1C;
		private System.Windows.Forms.Panel panArrFr1C;
		private System.Windows.Forms.Label lblArrFr1C;
		private System.Windows.Forms.TextBox tbArr1BoxNumC;
		private System.Windows.Forms.TextBox tbArr1AngleC;
		private System.Windows.Forms.Label lblArr1Box7C;
		private System.Windows.Forms.Label lblArr1Box6C;
		private System.Windows.Forms.Label lblArr1Box5C;
		private System.Windows.Forms.Label lblArr1Box4C;
		private System.Windows.Forms.Label lblArr1Box3C;
		private System.Windows.Forms.Label lblArr1Box2C;
		private System.Windows.Forms.Label lblArr1Box1C;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.ComboBox cbArr1Box5C;
		private System.Windows.Forms.VScrollBar vsbArr1AngleC;
		private System.Windows.Forms.VScrollBar vsbArr1BoxNumC;
		private System.Windows.Forms.Label lblArr1AngleC;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Panel PanArr1GrC;
		private System.Windows.Forms.RadioButton rbArr1GrStC;
		private System.Windows.Forms.RadioButton rbArr1PoleC;
		private System.Windows.Forms.ComboBox cbArr1Box1C;
		private System.Windows.Forms.ComboBox cbArr1Box2C;
		private System.Windows.Forms.ComboBox cbArr1Box3C;
		private System.Windows.Forms.ComboBox cbArr1Box4C;
		private System.Windows.Forms.ComboBox cbArr1Box6C;
		private System.Windows.Forms.ComboBox cbArr1Box7C;
		private System.Windows.Forms.TextBox tbArr1SubNumC;
		private System.Windows.Forms.Label lblArr1SubNumC;
		private System.Windows.Forms.Panel pnlFrontRear1C;
		private System.Windows.Forms.RadioButton rbRS1C;
		private System.Windows.Forms.RadioButton rbFS1C;
		private System.Windows.Forms.VScrollBar vsbArr1SubNumC;
		private System.Windows.Forms.Panel pnlArr2C;
		private System.Windows.Forms.Panel panArrFr2C;
		private System.Windows.Forms.Label lblArrFr2C;
		private System.Windows.Forms.TextBox tbArr2BoxNumC;
		private System.Windows.Forms.TextBox tbArr2SubNumC;
		private System.Windows.Forms.Label lblArr2Box7C;
		private System.Windows.Forms.Label lblArr2Box6C;
		private System.Windows.Forms.Label lblArr2Box5C;
		private System.Windows.Forms.Label lblArr2Box4C;
		private System.Windows.Forms.Label lblArr2Box3C;
		private System.Windows.Forms.Label lblArr2Box2C;
		private System.Windows.Forms.Label lblArr2Box1C;
		private System.Windows.Forms.Label label60;
		private System.Windows.Forms.ComboBox cbArr2Box5C;
		private System.Windows.Forms.TextBox tbArr2AngleC;
		private System.Windows.Forms.VScrollBar vsbArr2AngleC;
		private System.Windows.Forms.VScrollBar vsbArr2BoxNumC;
		private System.Windows.Forms.Label lblArr2AngleC;
		private System.Windows.Forms.Label label62;
		private System.Windows.Forms.Panel PanArr2GrC;
		private System.Windows.Forms.RadioButton rbArr2GrStC;
		private System.Windows.Forms.RadioButton rbArr2PoleC;
		private System.Windows.Forms.ComboBox cbArr2Box1C;
		private System.Windows.Forms.ComboBox cbArr2Box2C;
		private System.Windows.Forms.ComboBox cbArr2Box3C;
		private System.Windows.Forms.ComboBox cbArr2Box4C;
		private System.Windows.Forms.ComboBox cbArr2Box6C;
		private System.Windows.Forms.ComboBox cbArr2Box7C;
		private System.Windows.Forms.Label lblArr2SubNumC;
		private System.Windows.Forms.Panel pnlFrontRear2C;
		private System.Windows.Forms.RadioButton rbRS2C;
		private System.Windows.Forms.RadioButton rbFS2C;
		private System.Windows.Forms.VScrollBar vsbArr2SubNumC;
		private System.ComponentModel.BackgroundWorker bgWorker;
		private System.ComponentModel.BackgroundWorker bgWorkerIso;
		private System.ComponentModel.BackgroundWorker bgWorkerSPL;
		private System.ComponentModel.BackgroundWorker bgWorkerFR;
		private System.Windows.Forms.ContextMenuStrip contMenuFR1;
		private System.Windows.Forms.ToolStripMenuItem showFRToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem hideFRToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem hideAllFRToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripMenuItem addPlaneToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem deletePlaneToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip contMenuPlanes;
		private System.Windows.Forms.ToolStripMenuItem addPlaneToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
		private System.Windows.Forms.ToolStripMenuItem copyToClipboardToolStripMenuItem;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.ContextMenuStrip contMenuSusp;
		private System.Windows.Forms.ToolStripMenuItem copyToClipboardToolStripMenuItem1;
		private System.Windows.Forms.ContextMenuStrip contMenuGroup;
		private System.Windows.Forms.ToolStripMenuItem addGroupToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem removeGroupToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem clearSelectionToolStripMenuItem;
		private System.Windows.Forms.Label lblTestOnly;
		private ZALROTO.DoubleBufferPanel Arr1FlownM;
		private System.Windows.Forms.Label lblArr1FlownM;
		private ZALROTO.DoubleBufferPanel doubleBufferPanel1;
		private ZALROTO.DoubleBufferPanel Arr1LampM;
		private System.Windows.Forms.Label lblArray1M;
		private ZALROTO.DoubleBufferPanel panelLegendText;
		private ZALROTO.DoubleBufferPanel panelLegend;
		private ZALROTO.DoubleBufferPanel Arr2GroundM;
		private System.Windows.Forms.Label lblArr2GroundM;
		private ZALROTO.DoubleBufferPanel Arr2FlownM;
		private System.Windows.Forms.Label lblArr2Flown;
		private ZALROTO.DoubleBufferPanel doubleBufferPanel4;
		private ZALROTO.DoubleBufferPanel Arr2LampM;
		private System.Windows.Forms.Label lblArray2M;
		private ZALROTO.DoubleBufferPanel Arr1GroundM;
		private System.Windows.Forms.Label lblArr1GroundM;
		private ZALROTO.DoubleBufferPanel panFRtxt;
		private ZALROTO.DoubleBufferPanel panFR;
		private System.Windows.Forms.Label lblFR;
		private ZALROTO.DoubleBufferPanel panelText;
		private ZALROTO.GL GLwin;
		private ZALROTO.DoubleBufferPanel panelRoom;
		private System.Windows.Forms.TextBox tbError;
		private ZALROTO.DoubleBufferPanel panelGroup2M;
		private ZALROTO.DoubleBufferPanel panelGroup1M;
		private ZALROTO.DoubleBufferPanel panelTextA;
		private ZALROTO.DoubleBufferPanel panelPlotA;
		private System.Windows.Forms.TextBox tbMess;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.VScrollBar vsbScaleA;
		private System.Windows.Forms.Label lblSusp1;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.Label label48;
		private ZALROTO.DoubleBufferPanel panelTopFrame;
		private System.Windows.Forms.Label label110;
		private ZALROTO.DoubleBufferPanel doubleBufferPanel5;
		private ZALROTO.DoubleBufferPanel Arr1LampC;
		private System.Windows.Forms.Label lblArray1C;
		private ZALROTO.DoubleBufferPanel Arr1FlownC;
		private System.Windows.Forms.Label lblArr1FlownC;
		private ZALROTO.DoubleBufferPanel Arr1GroundC;
		private System.Windows.Forms.Label lblArr1GroundC;
		private ZALROTO.DoubleBufferPanel Arr2GroundC;
		private System.Windows.Forms.Label lblArr2GroundC;
		private ZALROTO.DoubleBufferPanel Arr2FlownC;
		private System.Windows.Forms.Label lblArr2FlownC;
		private ZALROTO.DoubleBufferPanel doubleBufferPanel7;
		private ZALROTO.DoubleBufferPanel Arr2LampC;
		private System.Windows.Forms.Label lblArray2C;
		private ZALROTO.DoubleBufferPanel panelGroup1C;
		private ZALROTO.DoubleBufferPanel panelGroup2C;

		#endregion

		#region State

		const int arrMaxNum = 4;
		const int MaxRaysNumber = 14;
		const int EQPointNumber = 27;
		const int PlaneXPointNum = 14;
		const int PlaneYPointNum = 6;
		const int nArrayBoxNum = 7;
		const int nMaxBoxNum = 7;
		const int nLineNum = 4;
		const double pi = System.Math.PI;
		float Fmin = 20;
		string Version;
		float XDmin;
		float YDmin;
		System.Drawing.PointF PivotFront1;
		System.Drawing.PointF PivotRear1;
		System.Drawing.PointF PivotFront2;
		System.Drawing.PointF PivotRear2;
		float AngB1;
		float AngB2;
		float Arr1BotX;
		float Arr1BotY;
		System.Drawing.PointF Arr1Center;
		float Arr1Del;
		float Arr1DelGr;
		FrameOptions Arr1Frame;
		float Arr1FrameDepth;
		float Arr1FrameHeight;
		float Arr1FrameHolesY;
		float Arr1GrBotX;
		float Arr1GrBotY;
		float Arr1GrTopX;
		float Arr1GrTopX0;
		float Arr1GrTopY;
		float Arr1GrTopY0;
		float Arr1R;
		float Arr1TopX;
		float Arr1TopX0;
		float Arr1TopY;
		float Arr1TopY0;
		float Arr2BotX;
		float Arr2BotY;
		System.Drawing.PointF Arr2Center;
		float Arr2Del;
		float Arr2DelGr;
		FrameOptions Arr2Frame;
		float Arr2FrameDepth;
		float Arr2FrameHeight;
		float Arr2FrameHolesY;
		float Arr2GrBotX;
		float Arr2GrBotY;
		float Arr2GrTopX;
		float Arr2GrTopX0;
		float Arr2GrTopY;
		float Arr2GrTopY0;
		float Arr2R;
		float Arr2TopX;
		float Arr2TopX0;
		float Arr2TopY;
		float Arr2TopY0;
		float ArrayDepth1;
		float ArrayDepth2;
		float ArrayHeight1;
		float ArrayHeight2;
		float ArrayMaxX1;
		float ArrayMaxX2;
		float ArrayMaxY1;
		float ArrayMaxY2;
		float ArrayMinX1;
		float ArrayMinX2;
		float ArrayMinY1;
		float ArrayMinY2;
		float ArrayWeight1;
		float ArrayWeight2;
		float BottomFrameCGX1;
		float BottomFrameCGX2;
		float BottomFrameCGY1;
		float BottomFrameCGY2;
		float[] BoxAngles;
		System.Drawing.PointF[] BoxPoints;
		System.Drawing.PointF[,] BoxesCoords1;
		System.Drawing.PointF[,] BoxesCoords2;
		float CGXYaxisX1;
		float CGXYaxisX2;
		float CGXYaxisY1;
		float CGXYaxisY2;
		float CGXaxis1;
		float CGXaxis2;
		float CGYaxis1;
		float CGYaxis2;
		float CableWeight1;
		float CableWeight2;
		float CoefX;
		double DegRad;
		float DivWeight;
		AboutBox DlgAbout;
		DlgOptions DlgOpt;
		DlgPrint DlgPrn;
		DesignFactor DsgnFtr = DesignFactor.DF5;
		EQGraphControl.filter[,] Flts1;
		EQGraphControl.filter[,] Flts1_0;
		EQGraphControl.filter[,] Flts2;
		EQGraphControl.filter[,] Flts2_0;
		EQGraphControl.filter[,] FltsCalc1;
		EQGraphControl.filter[,] FltsCalc1_0;
		EQGraphControl.filter[,] FltsCalc2;
		EQGraphControl.filter[,] FltsCalc2_0;
		EQGraphControl.filter[,] FltsGr1;
		EQGraphControl.filter[,] FltsGr1_0;
		EQGraphControl.filter[,] FltsGr2;
		EQGraphControl.filter[,] FltsGr2_0;
		float Fmark;
		float FrFigPntLoad1;
		float FrFigPntLoad2;
		float FrameCGDepth1;
		float FrameCGDepth2;
		float FrameWeight1;
		float FrameWeight2;
		float[,] GainEQ;
		float Hgr;
		float LbFront1;
		float LbFront2;
		float LbRear1;
		float LbRear2;
		float LbTotal1;
		float LbTotal2;
		int ListPlaneB;
		int ListPlaneG;
		int ListPlaneR;
		int Nmark;
		int NumCurve;
		float Pdia;
		float PlX1;
		float PlX2;
		float PlY1;
		float PlY2;
		double PlaneAng;
		float Pmax;
		float Pmed;
		float[,] R1;
		float[,] R1sm;
		float[,] R2;
		float[,] R2sm;
		float R928;
		float R932;
		float RH;
		float RW;
		float RrFigPntLoad1;
		float RrFigPntLoad2;
		float SA1;
		float SA1BotGS;
		float SA1Gr;
		float SA2;
		float SA2BotGS;
		float SA2Gr;
		float SLockX;
		float SLockY;
		float[,,] SPL;
		float SinglePointaxisX1;
		float SinglePointaxisX2;
		float SinglePointaxisY1;
		SpeakerData SpData;
		int StAng;
		float StepGr = 3;
		float TopFrameCGX1;
		float TopFrameCGX2;
		float TopFrameCGY1;
		float TopFrameCGY2;
		float TopFrontRigPointX1;
		float TopFrontRigPointX2;
		float TopRearRigPointX1;
		float TopRearRigPointX2;
		float TotalBoxWeight1;
		float TotalBoxWeight2;
		float TotalClusterWeight1;
		float TotalClusterWeight2;
		float TotalFrameWeight1;
		float TotalFrameWeight2;
		float TotalWeight1;
		float TotalWeight2;
		System.Drawing.PointF[] VRX915;
		System.Drawing.PointF[] VRX918;
		System.Drawing.PointF[] VRX928;
		System.Drawing.PointF[] VRX932;
		System.Drawing.PointF[] VRX932LAP;
		float Wgr;
		float X0;
		float XDmax;
		float XGrmax;
		float XGrmin;
		float Xcntr;
		int Xdim;
		int Xdim0;
		float Xint;
		float XintGrid;
		float Xlen;
		float Xmark;
		float XminPl;
		float Xsc0;
		float Xsd;
		float Xvis;
		float Xw;
		float Y0;
		float YGrmax;
		float YGrmin;
		float Yh;
		float Yint;
		float YintGrid;
		float YminPl;
		float Ysc0;
		float Zcntr;
		int Zdim;
		int Zdim0;
		float Zlen;
		float Zsd;
		float Zvis;
		bool bArr1Sel;
		bool bArr1VRX_AF;
		bool bArr1VRX_SMAF;
		bool bArr2;
		bool bArr2Draw;
		bool bArr2Sel;
		bool bArr2VRX_AF;
		bool bArr2VRX_SMAF;
		bool bBusy;
		bool bBusyOP;
		bool bCalcBusy;
		bool bClipboard;
		bool bClipboardFR;
		bool bDataISO;
		bool bDataSPL;
		bool bDebugTest;
		bool bEQclick;
		bool bEQctrlMouseDown;
		bool bFileChange;
		bool bFreq1;
		bool bFreq2;
		bool bFreq3;
		bool bFreq4;
		bool bIsoDraw;
		bool bPrDate;
		bool bPrFileName;
		bool bReColor;
		bool bShowMarker;
		bool bShowP;
		bool bSnapGrid;
		System.Windows.Forms.Button[] btnArr1BoxesEQ;
		System.Windows.Forms.Button[] btnArr2BoxesEQ;
		System.Windows.Forms.ComboBox[] cbArr1BoxesC;
		System.Windows.Forms.ComboBox[] cbArr1BoxesM;
		System.Windows.Forms.ComboBox[] cbArr2BoxesC;
		System.Windows.Forms.ComboBox[] cbArr2BoxesM;
		Data data;
		EQGraphControl.EQGraphControl eqgraph;
		EQGraphControl.EQGraphControl eqgraphCalc;
		System.Drawing.Graphics grMess;
		int iFrTop;
		int iFrTop0;
		System.Windows.Forms.Label[] lblArr1BoxC_Arr;
		System.Windows.Forms.Label[] lblArr1BoxM_Arr;
		System.Windows.Forms.Label[] lblArr2BoxC_Arr;
		System.Windows.Forms.Label[] lblArr2BoxM_Arr;
		float mX0;
		float mXb;
		float mXw0;
		float mY0;
		float mYb;
		float mYw0;
		System.Drawing.Bitmap mf;
		int nAng;
		int nBotAng;
		int nCalcNum;
		int nDllVersion;
		int nFreqInd1;
		int nFreqInd2;
		int nFreqInd3;
		int nFreqInd4;
		int nGrEnd;
		int nGrSt;
		int nHPl;
		int nHendPl;
		int nHstPl;
		int nLB;
		int nLPl;
		int nNumX;
		int nNumZ;
		int nPlaneHeight;
		int nPlaneHeight0;
		int nPlaneWidth;
		int nPlaneWidth0;
		int nSelPlane;
		int nSm;
		int nSmIso;
		int nSmMap;
		int nSmSPL;
		int nTopAng;
		int nXb1t;
		int nXb2t;
		int nZb1t;
		int nZb2t;
		int npXrm;
		int npZrm;
		int panRoomB;
		int panRoomG;
		int panRoomGridB;
		int panRoomGridG;
		int panRoomGridR;
		int panRoomR;
		System.Windows.Forms.Panel[] pnlArr1Throw;
		System.Windows.Forms.Panel[] pnlArr2Throw;
		System.Drawing.PointF[] pntsSPL;
		System.Windows.Forms.RadioButton[,] rbArr1Boxes;
		System.Windows.Forms.RadioButton[,] rbArr2Boxes;
		bool restartWorker;
		bool restartWorkerFR;
		bool restartWorkerIso;
		bool restartWorkerSPL;
		string strArrayDepth1;
		string strArrayDepth2;
		string strArrayHeight1;
		string strArrayHeight2;
		string strFrFigPntLoad1;
		string strFrFigPntLoad2;
		string strRigPntSpan1;
		string strRigPntSpan2;
		string strRrFigPntLoad1;
		string strRrFigPntLoad2;
		string strTotalWeightSusp1;
		string strTotalWeightSusp2;
		System.Windows.Forms.TextBox[] tbArr1GainBoxes;
		System.Windows.Forms.TextBox[] tbArr2GainBoxes;
		System.Windows.Forms.TextBox[,] tbPlArr;
		System.Windows.Forms.VScrollBar[] vsbArr1Boxes;
		System.Windows.Forms.VScrollBar[] vsbArr2Boxes;

		// Engine entry points, looked up in GetExportedFuncs
		pGetCompFR GetCompFR;
		pGetCompFR1 GetCompFR1;
		pGetCompFR4 GetCompFR4;
		pGetDataValue GetDataValue;
		pGetVersionDLL GetVersionDLL;
		pSet4SeatPosition Set4SeatPosition;
		pSetCompPositions SetCompPositions;
		pSetDSP SetDSP;
		pSetEQData SetEQData;
		pSetFreqs SetFreqs;
		pSetRoomParams SetRoomParams;
		pSetSeatPosition SetSeatPosition;
		pSetSpData SetSpData;

		[System.Runtime.InteropServices.DllImport("kernel32.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
		static extern System.IntPtr LoadLibrary(string lpFileName);
		[System.Runtime.InteropServices.DllImport("kernel32.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
		static extern System.IntPtr GetProcAddress(System.IntPtr hModule, string procName);
		[System.Runtime.InteropServices.DllImport("kernel32.dll", SetLastError = true)]
		static extern bool FreeLibrary(System.IntPtr hModule);

		#endregion
	}
}
