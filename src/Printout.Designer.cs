namespace ZALROTO
{
    public class Printout : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tbBotBoxSA1 = new System.Windows.Forms.TextBox();
            this.tbProjectP = new System.Windows.Forms.TextBox();
            this.lblTopBoxSA1 = new System.Windows.Forms.Label();
            this.lblBottomFrType1 = new System.Windows.Forms.Label();
            this.lblTopFrType1 = new System.Windows.Forms.Label();
            this.lblSinglePoint1 = new System.Windows.Forms.Label();
            this.lblRrPoint1 = new System.Windows.Forms.Label();
            this.lblFrPoint1 = new System.Windows.Forms.Label();
            this.lblBoxNumber1 = new System.Windows.Forms.Label();
            this.lblProject = new System.Windows.Forms.Label();
            this.tbTopBoxSA1 = new System.Windows.Forms.TextBox();
            this.tbBottomFrType1 = new System.Windows.Forms.TextBox();
            this.tbTopFrType1 = new System.Windows.Forms.TextBox();
            this.tbSinglePoint1 = new System.Windows.Forms.TextBox();
            this.tbRrPoint1 = new System.Windows.Forms.TextBox();
            this.tbFrPoint1 = new System.Windows.Forms.TextBox();
            this.tbBoxNumber1 = new System.Windows.Forms.TextBox();
            this.lblBotBoxSA1 = new System.Windows.Forms.Label();
            this.lblBottomElev1 = new System.Windows.Forms.Label();
            this.lblHighPoint1 = new System.Windows.Forms.Label();
            this.lblAttachSpan1 = new System.Windows.Forms.Label();
            this.lblTotalWeight1 = new System.Windows.Forms.Label();
            this.lblRrPointLoad1 = new System.Windows.Forms.Label();
            this.lblFrPointLoad1 = new System.Windows.Forms.Label();
            this.lblTotalArrDepth1 = new System.Windows.Forms.Label();
            this.lblTotalArrSize1 = new System.Windows.Forms.Label();
            this.tbBottomElev1 = new System.Windows.Forms.TextBox();
            this.tbHighPoint1 = new System.Windows.Forms.TextBox();
            this.tbAttachSpan1 = new System.Windows.Forms.TextBox();
            this.tbTotalWeight1 = new System.Windows.Forms.TextBox();
            this.tbRrPointLoad1 = new System.Windows.Forms.TextBox();
            this.tbFrPointLoad1 = new System.Windows.Forms.TextBox();
            this.tbTotalArrDepth1 = new System.Windows.Forms.TextBox();
            this.tbTotalArrSize1 = new System.Windows.Forms.TextBox();
            this.lblBox7Arr1 = new System.Windows.Forms.Label();
            this.lblBox6Arr1 = new System.Windows.Forms.Label();
            this.lblBox5Arr1 = new System.Windows.Forms.Label();
            this.lblBox4Arr1 = new System.Windows.Forms.Label();
            this.lblBox3Arr1 = new System.Windows.Forms.Label();
            this.lblBox2Arr1 = new System.Windows.Forms.Label();
            this.lblBox1Arr1 = new System.Windows.Forms.Label();
            this.tbBox7Arr1 = new System.Windows.Forms.TextBox();
            this.tbBox6Arr1 = new System.Windows.Forms.TextBox();
            this.tbBox5Arr1 = new System.Windows.Forms.TextBox();
            this.tbBox4Arr1 = new System.Windows.Forms.TextBox();
            this.tbBox3Arr1 = new System.Windows.Forms.TextBox();
            this.tbBox2Arr1 = new System.Windows.Forms.TextBox();
            this.tbBox1Arr1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblMess2 = new System.Windows.Forms.Label();
            this.lblMess1 = new System.Windows.Forms.Label();
            this.lblBox7Arr2 = new System.Windows.Forms.Label();
            this.lblBox6Arr2 = new System.Windows.Forms.Label();
            this.lblBox5Arr2 = new System.Windows.Forms.Label();
            this.lblBox4Arr2 = new System.Windows.Forms.Label();
            this.lblBox3Arr2 = new System.Windows.Forms.Label();
            this.lblBox2Arr2 = new System.Windows.Forms.Label();
            this.lblBox1Arr2 = new System.Windows.Forms.Label();
            this.tbBox7Arr2 = new System.Windows.Forms.TextBox();
            this.tbBox6Arr2 = new System.Windows.Forms.TextBox();
            this.tbBox5Arr2 = new System.Windows.Forms.TextBox();
            this.tbBox4Arr2 = new System.Windows.Forms.TextBox();
            this.tbBox3Arr2 = new System.Windows.Forms.TextBox();
            this.tbBox2Arr2 = new System.Windows.Forms.TextBox();
            this.tbBox1Arr2 = new System.Windows.Forms.TextBox();
            this.lblBottomElev2 = new System.Windows.Forms.Label();
            this.lblHighPoint2 = new System.Windows.Forms.Label();
            this.lblAttachSpan2 = new System.Windows.Forms.Label();
            this.lblTotalWeight2 = new System.Windows.Forms.Label();
            this.lblRrPointLoad2 = new System.Windows.Forms.Label();
            this.lblFrPointLoad2 = new System.Windows.Forms.Label();
            this.lblTotalArrDepth2 = new System.Windows.Forms.Label();
            this.lblTotalArrSize2 = new System.Windows.Forms.Label();
            this.tbBottomElev2 = new System.Windows.Forms.TextBox();
            this.tbHighPoint2 = new System.Windows.Forms.TextBox();
            this.tbAttachSpan2 = new System.Windows.Forms.TextBox();
            this.tbTotalWeight2 = new System.Windows.Forms.TextBox();
            this.tbRrPointLoad2 = new System.Windows.Forms.TextBox();
            this.tbFrPointLoad2 = new System.Windows.Forms.TextBox();
            this.tbTotalArrDepth2 = new System.Windows.Forms.TextBox();
            this.tbTotalArrSize2 = new System.Windows.Forms.TextBox();
            this.tbBotBoxSA2 = new System.Windows.Forms.TextBox();
            this.lblTopBoxSA2 = new System.Windows.Forms.Label();
            this.lblBottomFrType2 = new System.Windows.Forms.Label();
            this.lblTopFrType2 = new System.Windows.Forms.Label();
            this.lblSinglePoint2 = new System.Windows.Forms.Label();
            this.lblRrPoint2 = new System.Windows.Forms.Label();
            this.lblFrPoint2 = new System.Windows.Forms.Label();
            this.lblBoxNumber2 = new System.Windows.Forms.Label();
            this.tbTopBoxSA2 = new System.Windows.Forms.TextBox();
            this.tbBottomFrType2 = new System.Windows.Forms.TextBox();
            this.tbTopFrType2 = new System.Windows.Forms.TextBox();
            this.tbSinglePoint2 = new System.Windows.Forms.TextBox();
            this.tbRrPoint2 = new System.Windows.Forms.TextBox();
            this.tbFrPoint2 = new System.Windows.Forms.TextBox();
            this.tbBoxNumber2 = new System.Windows.Forms.TextBox();
            this.lblBotBoxSA2 = new System.Windows.Forms.Label();
            this.tbArray1 = new System.Windows.Forms.TextBox();
            this.tbArray2 = new System.Windows.Forms.TextBox();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.panelTopFrPrintout1 = new System.Windows.Forms.Panel();
            this.panelPlotPrintout1 = new System.Windows.Forms.Panel();
            this.panelTopFrPrintout2 = new System.Windows.Forms.Panel();
            this.panelPlotPrintout2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::ZALROTO.Properties.Resources.JBLlogo;
            this.pictureBox2.InitialImage = global::ZALROTO.Properties.Resources.JBLlogo;
            this.pictureBox2.Location = new System.Drawing.Point(6, 5);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(77, 90);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 967;
            this.pictureBox2.TabStop = false;
            // 
            // lblCopyright
            // 
            this.lblCopyright.AutoSize = true;
            this.lblCopyright.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCopyright.Location = new System.Drawing.Point(98, 26);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(46, 12);
            this.lblCopyright.TabIndex = 969;
            this.lblCopyright.Text = "Copyright";
            this.lblCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(98, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(36, 16);
            this.lblTitle.TabIndex = 968;
            this.lblTitle.Text = "Title";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbBotBoxSA1
            // 
            this.tbBotBoxSA1.BackColor = System.Drawing.Color.White;
            this.tbBotBoxSA1.Location = new System.Drawing.Point(194, 206);
            this.tbBotBoxSA1.Name = "tbBotBoxSA1";
            this.tbBotBoxSA1.ReadOnly = true;
            this.tbBotBoxSA1.Size = new System.Drawing.Size(100, 20);
            this.tbBotBoxSA1.TabIndex = 991;
            // 
            // tbProjectP
            // 
            this.tbProjectP.BackColor = System.Drawing.Color.White;
            this.tbProjectP.Location = new System.Drawing.Point(367, 7);
            this.tbProjectP.Multiline = true;
            this.tbProjectP.Name = "tbProjectP";
            this.tbProjectP.Size = new System.Drawing.Size(326, 36);
            this.tbProjectP.TabIndex = 989;
            // 
            // lblTopBoxSA1
            // 
            this.lblTopBoxSA1.AutoSize = true;
            this.lblTopBoxSA1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTopBoxSA1.Location = new System.Drawing.Point(63, 186);
            this.lblTopBoxSA1.Name = "lblTopBoxSA1";
            this.lblTopBoxSA1.Size = new System.Drawing.Size(122, 15);
            this.lblTopBoxSA1.TabIndex = 988;
            this.lblTopBoxSA1.Text = "Top Box Sight Angle:";
            this.lblTopBoxSA1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBottomFrType1
            // 
            this.lblBottomFrType1.AutoSize = true;
            this.lblBottomFrType1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBottomFrType1.Location = new System.Drawing.Point(66, 164);
            this.lblBottomFrType1.Name = "lblBottomFrType1";
            this.lblBottomFrType1.Size = new System.Drawing.Size(119, 15);
            this.lblBottomFrType1.TabIndex = 987;
            this.lblBottomFrType1.Text = "Bottom Frame Type:";
            this.lblBottomFrType1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTopFrType1
            // 
            this.lblTopFrType1.AutoSize = true;
            this.lblTopFrType1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTopFrType1.Location = new System.Drawing.Point(86, 142);
            this.lblTopFrType1.Name = "lblTopFrType1";
            this.lblTopFrType1.Size = new System.Drawing.Size(98, 15);
            this.lblTopFrType1.TabIndex = 986;
            this.lblTopFrType1.Text = "Top Frame Type:";
            this.lblTopFrType1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSinglePoint1
            // 
            this.lblSinglePoint1.AutoSize = true;
            this.lblSinglePoint1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSinglePoint1.Location = new System.Drawing.Point(58, 274);
            this.lblSinglePoint1.Name = "lblSinglePoint1";
            this.lblSinglePoint1.Size = new System.Drawing.Size(130, 15);
            this.lblSinglePoint1.TabIndex = 985;
            this.lblSinglePoint1.Text = "Single Point Suspend:";
            this.lblSinglePoint1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRrPoint1
            // 
            this.lblRrPoint1.AutoSize = true;
            this.lblRrPoint1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRrPoint1.Location = new System.Drawing.Point(6, 252);
            this.lblRrPoint1.Name = "lblRrPoint1";
            this.lblRrPoint1.Size = new System.Drawing.Size(182, 15);
            this.lblRrPoint1.TabIndex = 983;
            this.lblRrPoint1.Text = "Rear/Bottom Attachment Point:";
            this.lblRrPoint1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFrPoint1
            // 
            this.lblFrPoint1.AutoSize = true;
            this.lblFrPoint1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrPoint1.Location = new System.Drawing.Point(39, 230);
            this.lblFrPoint1.Name = "lblFrPoint1";
            this.lblFrPoint1.Size = new System.Drawing.Size(149, 15);
            this.lblFrPoint1.TabIndex = 982;
            this.lblFrPoint1.Text = "Front/Single Attach Point:";
            this.lblFrPoint1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBoxNumber1
            // 
            this.lblBoxNumber1.AutoSize = true;
            this.lblBoxNumber1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBoxNumber1.Location = new System.Drawing.Point(106, 112);
            this.lblBoxNumber1.Name = "lblBoxNumber1";
            this.lblBoxNumber1.Size = new System.Drawing.Size(82, 15);
            this.lblBoxNumber1.TabIndex = 981;
            this.lblBoxNumber1.Text = "Qty of Boxes:";
            this.lblBoxNumber1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProject.Location = new System.Drawing.Point(310, 8);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(51, 15);
            this.lblProject.TabIndex = 980;
            this.lblProject.Text = "Project:";
            this.lblProject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbTopBoxSA1
            // 
            this.tbTopBoxSA1.BackColor = System.Drawing.Color.White;
            this.tbTopBoxSA1.Location = new System.Drawing.Point(194, 184);
            this.tbTopBoxSA1.Name = "tbTopBoxSA1";
            this.tbTopBoxSA1.ReadOnly = true;
            this.tbTopBoxSA1.Size = new System.Drawing.Size(100, 20);
            this.tbTopBoxSA1.TabIndex = 979;
            // 
            // tbBottomFrType1
            // 
            this.tbBottomFrType1.BackColor = System.Drawing.Color.White;
            this.tbBottomFrType1.Location = new System.Drawing.Point(194, 162);
            this.tbBottomFrType1.Name = "tbBottomFrType1";
            this.tbBottomFrType1.ReadOnly = true;
            this.tbBottomFrType1.Size = new System.Drawing.Size(100, 20);
            this.tbBottomFrType1.TabIndex = 978;
            // 
            // tbTopFrType1
            // 
            this.tbTopFrType1.BackColor = System.Drawing.Color.White;
            this.tbTopFrType1.Location = new System.Drawing.Point(194, 140);
            this.tbTopFrType1.Name = "tbTopFrType1";
            this.tbTopFrType1.ReadOnly = true;
            this.tbTopFrType1.Size = new System.Drawing.Size(100, 20);
            this.tbTopFrType1.TabIndex = 977;
            // 
            // tbSinglePoint1
            // 
            this.tbSinglePoint1.BackColor = System.Drawing.Color.White;
            this.tbSinglePoint1.Location = new System.Drawing.Point(194, 272);
            this.tbSinglePoint1.Name = "tbSinglePoint1";
            this.tbSinglePoint1.ReadOnly = true;
            this.tbSinglePoint1.Size = new System.Drawing.Size(100, 20);
            this.tbSinglePoint1.TabIndex = 976;
            // 
            // tbRrPoint1
            // 
            this.tbRrPoint1.BackColor = System.Drawing.Color.White;
            this.tbRrPoint1.Location = new System.Drawing.Point(194, 250);
            this.tbRrPoint1.Name = "tbRrPoint1";
            this.tbRrPoint1.ReadOnly = true;
            this.tbRrPoint1.Size = new System.Drawing.Size(100, 20);
            this.tbRrPoint1.TabIndex = 974;
            // 
            // tbFrPoint1
            // 
            this.tbFrPoint1.BackColor = System.Drawing.Color.White;
            this.tbFrPoint1.Location = new System.Drawing.Point(194, 228);
            this.tbFrPoint1.Name = "tbFrPoint1";
            this.tbFrPoint1.ReadOnly = true;
            this.tbFrPoint1.Size = new System.Drawing.Size(100, 20);
            this.tbFrPoint1.TabIndex = 973;
            // 
            // tbBoxNumber1
            // 
            this.tbBoxNumber1.BackColor = System.Drawing.Color.White;
            this.tbBoxNumber1.Location = new System.Drawing.Point(194, 110);
            this.tbBoxNumber1.Name = "tbBoxNumber1";
            this.tbBoxNumber1.Size = new System.Drawing.Size(100, 20);
            this.tbBoxNumber1.TabIndex = 972;
            // 
            // lblBotBoxSA1
            // 
            this.lblBotBoxSA1.AutoSize = true;
            this.lblBotBoxSA1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBotBoxSA1.Location = new System.Drawing.Point(43, 208);
            this.lblBotBoxSA1.Name = "lblBotBoxSA1";
            this.lblBotBoxSA1.Size = new System.Drawing.Size(143, 15);
            this.lblBotBoxSA1.TabIndex = 990;
            this.lblBotBoxSA1.Text = "Bottom Box Sight Angle:";
            this.lblBotBoxSA1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBottomElev1
            // 
            this.lblBottomElev1.AutoSize = true;
            this.lblBottomElev1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBottomElev1.Location = new System.Drawing.Point(300, 322);
            this.lblBottomElev1.Name = "lblBottomElev1";
            this.lblBottomElev1.Size = new System.Drawing.Size(167, 15);
            this.lblBottomElev1.TabIndex = 1007;
            this.lblBottomElev1.Text = "Elevation to Bottom of Array:";
            this.lblBottomElev1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHighPoint1
            // 
            this.lblHighPoint1.AutoSize = true;
            this.lblHighPoint1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHighPoint1.Location = new System.Drawing.Point(328, 300);
            this.lblHighPoint1.Name = "lblHighPoint1";
            this.lblHighPoint1.Size = new System.Drawing.Size(139, 15);
            this.lblHighPoint1.TabIndex = 1006;
            this.lblHighPoint1.Text = "Highest Point Elevation:";
            this.lblHighPoint1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAttachSpan1
            // 
            this.lblAttachSpan1.AutoSize = true;
            this.lblAttachSpan1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttachSpan1.Location = new System.Drawing.Point(359, 269);
            this.lblAttachSpan1.Name = "lblAttachSpan1";
            this.lblAttachSpan1.Size = new System.Drawing.Size(108, 15);
            this.lblAttachSpan1.TabIndex = 1005;
            this.lblAttachSpan1.Text = "Attachment Span:";
            this.lblAttachSpan1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalWeight1
            // 
            this.lblTotalWeight1.AutoSize = true;
            this.lblTotalWeight1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalWeight1.Location = new System.Drawing.Point(386, 247);
            this.lblTotalWeight1.Name = "lblTotalWeight1";
            this.lblTotalWeight1.Size = new System.Drawing.Size(80, 15);
            this.lblTotalWeight1.TabIndex = 1004;
            this.lblTotalWeight1.Text = "Total Weight:";
            this.lblTotalWeight1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRrPointLoad1
            // 
            this.lblRrPointLoad1.AutoSize = true;
            this.lblRrPointLoad1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRrPointLoad1.Location = new System.Drawing.Point(324, 225);
            this.lblRrPointLoad1.Name = "lblRrPointLoad1";
            this.lblRrPointLoad1.Size = new System.Drawing.Size(142, 15);
            this.lblRrPointLoad1.TabIndex = 1003;
            this.lblRrPointLoad1.Text = "Rear Point Load at Trim:";
            this.lblRrPointLoad1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFrPointLoad1
            // 
            this.lblFrPointLoad1.AutoSize = true;
            this.lblFrPointLoad1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrPointLoad1.Location = new System.Drawing.Point(322, 203);
            this.lblFrPointLoad1.Name = "lblFrPointLoad1";
            this.lblFrPointLoad1.Size = new System.Drawing.Size(144, 15);
            this.lblFrPointLoad1.TabIndex = 1002;
            this.lblFrPointLoad1.Text = "Front Point Load at Trim:";
            this.lblFrPointLoad1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalArrDepth1
            // 
            this.lblTotalArrDepth1.AutoSize = true;
            this.lblTotalArrDepth1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalArrDepth1.Location = new System.Drawing.Point(79, 322);
            this.lblTotalArrDepth1.Name = "lblTotalArrDepth1";
            this.lblTotalArrDepth1.Size = new System.Drawing.Size(107, 15);
            this.lblTotalArrDepth1.TabIndex = 1001;
            this.lblTotalArrDepth1.Text = "Total Array Depth:";
            this.lblTotalArrDepth1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalArrSize1
            // 
            this.lblTotalArrSize1.AutoSize = true;
            this.lblTotalArrSize1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalArrSize1.Location = new System.Drawing.Point(88, 300);
            this.lblTotalArrSize1.Name = "lblTotalArrSize1";
            this.lblTotalArrSize1.Size = new System.Drawing.Size(98, 15);
            this.lblTotalArrSize1.TabIndex = 1000;
            this.lblTotalArrSize1.Text = "Total Array Size:";
            this.lblTotalArrSize1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbBottomElev1
            // 
            this.tbBottomElev1.BackColor = System.Drawing.Color.White;
            this.tbBottomElev1.Location = new System.Drawing.Point(473, 320);
            this.tbBottomElev1.Name = "tbBottomElev1";
            this.tbBottomElev1.ReadOnly = true;
            this.tbBottomElev1.Size = new System.Drawing.Size(101, 20);
            this.tbBottomElev1.TabIndex = 999;
            // 
            // tbHighPoint1
            // 
            this.tbHighPoint1.BackColor = System.Drawing.Color.White;
            this.tbHighPoint1.Location = new System.Drawing.Point(473, 298);
            this.tbHighPoint1.Name = "tbHighPoint1";
            this.tbHighPoint1.ReadOnly = true;
            this.tbHighPoint1.Size = new System.Drawing.Size(101, 20);
            this.tbHighPoint1.TabIndex = 998;
            // 
            // tbAttachSpan1
            // 
            this.tbAttachSpan1.BackColor = System.Drawing.Color.White;
            this.tbAttachSpan1.Location = new System.Drawing.Point(473, 267);
            this.tbAttachSpan1.Name = "tbAttachSpan1";
            this.tbAttachSpan1.ReadOnly = true;
            this.tbAttachSpan1.Size = new System.Drawing.Size(101, 20);
            this.tbAttachSpan1.TabIndex = 997;
            // 
            // tbTotalWeight1
            // 
            this.tbTotalWeight1.BackColor = System.Drawing.Color.White;
            this.tbTotalWeight1.Location = new System.Drawing.Point(473, 245);
            this.tbTotalWeight1.Name = "tbTotalWeight1";
            this.tbTotalWeight1.ReadOnly = true;
            this.tbTotalWeight1.Size = new System.Drawing.Size(101, 20);
            this.tbTotalWeight1.TabIndex = 996;
            // 
            // tbRrPointLoad1
            // 
            this.tbRrPointLoad1.BackColor = System.Drawing.Color.White;
            this.tbRrPointLoad1.Location = new System.Drawing.Point(473, 223);
            this.tbRrPointLoad1.Name = "tbRrPointLoad1";
            this.tbRrPointLoad1.ReadOnly = true;
            this.tbRrPointLoad1.Size = new System.Drawing.Size(101, 20);
            this.tbRrPointLoad1.TabIndex = 995;
            // 
            // tbFrPointLoad1
            // 
            this.tbFrPointLoad1.BackColor = System.Drawing.Color.White;
            this.tbFrPointLoad1.Location = new System.Drawing.Point(473, 201);
            this.tbFrPointLoad1.Name = "tbFrPointLoad1";
            this.tbFrPointLoad1.ReadOnly = true;
            this.tbFrPointLoad1.Size = new System.Drawing.Size(101, 20);
            this.tbFrPointLoad1.TabIndex = 994;
            // 
            // tbTotalArrDepth1
            // 
            this.tbTotalArrDepth1.BackColor = System.Drawing.Color.White;
            this.tbTotalArrDepth1.Location = new System.Drawing.Point(193, 320);
            this.tbTotalArrDepth1.Name = "tbTotalArrDepth1";
            this.tbTotalArrDepth1.ReadOnly = true;
            this.tbTotalArrDepth1.Size = new System.Drawing.Size(101, 20);
            this.tbTotalArrDepth1.TabIndex = 993;
            // 
            // tbTotalArrSize1
            // 
            this.tbTotalArrSize1.BackColor = System.Drawing.Color.White;
            this.tbTotalArrSize1.Location = new System.Drawing.Point(193, 298);
            this.tbTotalArrSize1.Name = "tbTotalArrSize1";
            this.tbTotalArrSize1.ReadOnly = true;
            this.tbTotalArrSize1.Size = new System.Drawing.Size(101, 20);
            this.tbTotalArrSize1.TabIndex = 992;
            // 
            // lblBox7Arr1
            // 
            this.lblBox7Arr1.AutoSize = true;
            this.lblBox7Arr1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBox7Arr1.Location = new System.Drawing.Point(418, 159);
            this.lblBox7Arr1.Name = "lblBox7Arr1";
            this.lblBox7Arr1.Size = new System.Drawing.Size(49, 15);
            this.lblBox7Arr1.TabIndex = 1021;
            this.lblBox7Arr1.Text = "Box #7:";
            this.lblBox7Arr1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBox6Arr1
            // 
            this.lblBox6Arr1.AutoSize = true;
            this.lblBox6Arr1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBox6Arr1.Location = new System.Drawing.Point(418, 141);
            this.lblBox6Arr1.Name = "lblBox6Arr1";
            this.lblBox6Arr1.Size = new System.Drawing.Size(49, 15);
            this.lblBox6Arr1.TabIndex = 1020;
            this.lblBox6Arr1.Text = "Box #6:";
            this.lblBox6Arr1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBox5Arr1
            // 
            this.lblBox5Arr1.AutoSize = true;
            this.lblBox5Arr1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBox5Arr1.Location = new System.Drawing.Point(418, 123);
            this.lblBox5Arr1.Name = "lblBox5Arr1";
            this.lblBox5Arr1.Size = new System.Drawing.Size(49, 15);
            this.lblBox5Arr1.TabIndex = 1019;
            this.lblBox5Arr1.Text = "Box #5:";
            this.lblBox5Arr1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBox4Arr1
            // 
            this.lblBox4Arr1.AutoSize = true;
            this.lblBox4Arr1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBox4Arr1.Location = new System.Drawing.Point(418, 105);
            this.lblBox4Arr1.Name = "lblBox4Arr1";
            this.lblBox4Arr1.Size = new System.Drawing.Size(49, 15);
            this.lblBox4Arr1.TabIndex = 1018;
            this.lblBox4Arr1.Text = "Box #4:";
            this.lblBox4Arr1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBox3Arr1
            // 
            this.lblBox3Arr1.AutoSize = true;
            this.lblBox3Arr1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBox3Arr1.Location = new System.Drawing.Point(418, 87);
            this.lblBox3Arr1.Name = "lblBox3Arr1";
            this.lblBox3Arr1.Size = new System.Drawing.Size(49, 15);
            this.lblBox3Arr1.TabIndex = 1017;
            this.lblBox3Arr1.Text = "Box #3:";
            this.lblBox3Arr1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBox2Arr1
            // 
            this.lblBox2Arr1.AutoSize = true;
            this.lblBox2Arr1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBox2Arr1.Location = new System.Drawing.Point(418, 69);
            this.lblBox2Arr1.Name = "lblBox2Arr1";
            this.lblBox2Arr1.Size = new System.Drawing.Size(49, 15);
            this.lblBox2Arr1.TabIndex = 1016;
            this.lblBox2Arr1.Text = "Box #2:";
            this.lblBox2Arr1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBox1Arr1
            // 
            this.lblBox1Arr1.AutoSize = true;
            this.lblBox1Arr1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBox1Arr1.Location = new System.Drawing.Point(418, 51);
            this.lblBox1Arr1.Name = "lblBox1Arr1";
            this.lblBox1Arr1.Size = new System.Drawing.Size(49, 15);
            this.lblBox1Arr1.TabIndex = 1015;
            this.lblBox1Arr1.Text = "Box #1:";
            this.lblBox1Arr1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbBox7Arr1
            // 
            this.tbBox7Arr1.BackColor = System.Drawing.Color.White;
            this.tbBox7Arr1.Location = new System.Drawing.Point(473, 157);
            this.tbBox7Arr1.Name = "tbBox7Arr1";
            this.tbBox7Arr1.ReadOnly = true;
            this.tbBox7Arr1.Size = new System.Drawing.Size(101, 20);
            this.tbBox7Arr1.TabIndex = 1014;
            this.tbBox7Arr1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbBox6Arr1
            // 
            this.tbBox6Arr1.BackColor = System.Drawing.Color.White;
            this.tbBox6Arr1.Location = new System.Drawing.Point(473, 139);
            this.tbBox6Arr1.Name = "tbBox6Arr1";
            this.tbBox6Arr1.ReadOnly = true;
            this.tbBox6Arr1.Size = new System.Drawing.Size(101, 20);
            this.tbBox6Arr1.TabIndex = 1013;
            this.tbBox6Arr1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbBox5Arr1
            // 
            this.tbBox5Arr1.BackColor = System.Drawing.Color.White;
            this.tbBox5Arr1.Location = new System.Drawing.Point(473, 121);
            this.tbBox5Arr1.Name = "tbBox5Arr1";
            this.tbBox5Arr1.ReadOnly = true;
            this.tbBox5Arr1.Size = new System.Drawing.Size(101, 20);
            this.tbBox5Arr1.TabIndex = 1012;
            this.tbBox5Arr1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbBox4Arr1
            // 
            this.tbBox4Arr1.BackColor = System.Drawing.Color.White;
            this.tbBox4Arr1.Location = new System.Drawing.Point(473, 103);
            this.tbBox4Arr1.Name = "tbBox4Arr1";
            this.tbBox4Arr1.ReadOnly = true;
            this.tbBox4Arr1.Size = new System.Drawing.Size(101, 20);
            this.tbBox4Arr1.TabIndex = 1011;
            this.tbBox4Arr1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbBox3Arr1
            // 
            this.tbBox3Arr1.BackColor = System.Drawing.Color.White;
            this.tbBox3Arr1.Location = new System.Drawing.Point(473, 85);
            this.tbBox3Arr1.Name = "tbBox3Arr1";
            this.tbBox3Arr1.ReadOnly = true;
            this.tbBox3Arr1.Size = new System.Drawing.Size(101, 20);
            this.tbBox3Arr1.TabIndex = 1010;
            this.tbBox3Arr1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbBox2Arr1
            // 
            this.tbBox2Arr1.BackColor = System.Drawing.Color.White;
            this.tbBox2Arr1.Location = new System.Drawing.Point(473, 67);
            this.tbBox2Arr1.Name = "tbBox2Arr1";
            this.tbBox2Arr1.ReadOnly = true;
            this.tbBox2Arr1.Size = new System.Drawing.Size(101, 20);
            this.tbBox2Arr1.TabIndex = 1009;
            this.tbBox2Arr1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbBox1Arr1
            // 
            this.tbBox1Arr1.BackColor = System.Drawing.Color.White;
            this.tbBox1Arr1.Location = new System.Drawing.Point(473, 49);
            this.tbBox1Arr1.Name = "tbBox1Arr1";
            this.tbBox1Arr1.ReadOnly = true;
            this.tbBox1Arr1.Size = new System.Drawing.Size(101, 20);
            this.tbBox1Arr1.TabIndex = 1008;
            this.tbBox1Arr1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(81, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(16, 16);
            this.label4.TabIndex = 1022;
            this.label4.Text = "®";
            // 
            // lblMess2
            // 
            this.lblMess2.AutoSize = true;
            this.lblMess2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMess2.Location = new System.Drawing.Point(95, 827);
            this.lblMess2.Name = "lblMess2";
            this.lblMess2.Size = new System.Drawing.Size(861, 15);
            this.lblMess2.TabIndex = 1026;
            this.lblMess2.Text = "(LOUDSPEAKER ENCLOSURES INTENDED FOR OVERHEAD SUSPENSION), Section 5.3.4 specifi" +
    "es minimum 5:1 design factor. Consult a qualified rigger.";
            this.lblMess2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMess1
            // 
            this.lblMess1.AutoSize = true;
            this.lblMess1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMess1.Location = new System.Drawing.Point(155, 810);
            this.lblMess1.Name = "lblMess1";
            this.lblMess1.Size = new System.Drawing.Size(722, 15);
            this.lblMess1.TabIndex = 1025;
            this.lblMess1.Text = "Double - point suspension with even load distribution on array frame is recommend" +
    "ed for minimized risk. ANSI Standard E1.8-2005";
            this.lblMess1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBox7Arr2
            // 
            this.lblBox7Arr2.AutoSize = true;
            this.lblBox7Arr2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBox7Arr2.Location = new System.Drawing.Point(418, 508);
            this.lblBox7Arr2.Name = "lblBox7Arr2";
            this.lblBox7Arr2.Size = new System.Drawing.Size(49, 15);
            this.lblBox7Arr2.TabIndex = 1040;
            this.lblBox7Arr2.Text = "Box #7:";
            this.lblBox7Arr2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBox6Arr2
            // 
            this.lblBox6Arr2.AutoSize = true;
            this.lblBox6Arr2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBox6Arr2.Location = new System.Drawing.Point(418, 490);
            this.lblBox6Arr2.Name = "lblBox6Arr2";
            this.lblBox6Arr2.Size = new System.Drawing.Size(49, 15);
            this.lblBox6Arr2.TabIndex = 1039;
            this.lblBox6Arr2.Text = "Box #6:";
            this.lblBox6Arr2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBox5Arr2
            // 
            this.lblBox5Arr2.AutoSize = true;
            this.lblBox5Arr2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBox5Arr2.Location = new System.Drawing.Point(418, 472);
            this.lblBox5Arr2.Name = "lblBox5Arr2";
            this.lblBox5Arr2.Size = new System.Drawing.Size(49, 15);
            this.lblBox5Arr2.TabIndex = 1038;
            this.lblBox5Arr2.Text = "Box #5:";
            this.lblBox5Arr2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBox4Arr2
            // 
            this.lblBox4Arr2.AutoSize = true;
            this.lblBox4Arr2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBox4Arr2.Location = new System.Drawing.Point(418, 454);
            this.lblBox4Arr2.Name = "lblBox4Arr2";
            this.lblBox4Arr2.Size = new System.Drawing.Size(49, 15);
            this.lblBox4Arr2.TabIndex = 1037;
            this.lblBox4Arr2.Text = "Box #4:";
            this.lblBox4Arr2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBox3Arr2
            // 
            this.lblBox3Arr2.AutoSize = true;
            this.lblBox3Arr2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBox3Arr2.Location = new System.Drawing.Point(418, 436);
            this.lblBox3Arr2.Name = "lblBox3Arr2";
            this.lblBox3Arr2.Size = new System.Drawing.Size(49, 15);
            this.lblBox3Arr2.TabIndex = 1036;
            this.lblBox3Arr2.Text = "Box #3:";
            this.lblBox3Arr2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBox2Arr2
            // 
            this.lblBox2Arr2.AutoSize = true;
            this.lblBox2Arr2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBox2Arr2.Location = new System.Drawing.Point(418, 418);
            this.lblBox2Arr2.Name = "lblBox2Arr2";
            this.lblBox2Arr2.Size = new System.Drawing.Size(49, 15);
            this.lblBox2Arr2.TabIndex = 1035;
            this.lblBox2Arr2.Text = "Box #2:";
            this.lblBox2Arr2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBox1Arr2
            // 
            this.lblBox1Arr2.AutoSize = true;
            this.lblBox1Arr2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBox1Arr2.Location = new System.Drawing.Point(418, 400);
            this.lblBox1Arr2.Name = "lblBox1Arr2";
            this.lblBox1Arr2.Size = new System.Drawing.Size(49, 15);
            this.lblBox1Arr2.TabIndex = 1034;
            this.lblBox1Arr2.Text = "Box #1:";
            this.lblBox1Arr2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbBox7Arr2
            // 
            this.tbBox7Arr2.BackColor = System.Drawing.Color.White;
            this.tbBox7Arr2.Location = new System.Drawing.Point(473, 506);
            this.tbBox7Arr2.Name = "tbBox7Arr2";
            this.tbBox7Arr2.ReadOnly = true;
            this.tbBox7Arr2.Size = new System.Drawing.Size(101, 20);
            this.tbBox7Arr2.TabIndex = 1033;
            this.tbBox7Arr2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbBox6Arr2
            // 
            this.tbBox6Arr2.BackColor = System.Drawing.Color.White;
            this.tbBox6Arr2.Location = new System.Drawing.Point(473, 488);
            this.tbBox6Arr2.Name = "tbBox6Arr2";
            this.tbBox6Arr2.ReadOnly = true;
            this.tbBox6Arr2.Size = new System.Drawing.Size(101, 20);
            this.tbBox6Arr2.TabIndex = 1032;
            this.tbBox6Arr2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbBox5Arr2
            // 
            this.tbBox5Arr2.BackColor = System.Drawing.Color.White;
            this.tbBox5Arr2.Location = new System.Drawing.Point(473, 470);
            this.tbBox5Arr2.Name = "tbBox5Arr2";
            this.tbBox5Arr2.ReadOnly = true;
            this.tbBox5Arr2.Size = new System.Drawing.Size(101, 20);
            this.tbBox5Arr2.TabIndex = 1031;
            this.tbBox5Arr2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbBox4Arr2
            // 
            this.tbBox4Arr2.BackColor = System.Drawing.Color.White;
            this.tbBox4Arr2.Location = new System.Drawing.Point(473, 452);
            this.tbBox4Arr2.Name = "tbBox4Arr2";
            this.tbBox4Arr2.ReadOnly = true;
            this.tbBox4Arr2.Size = new System.Drawing.Size(101, 20);
            this.tbBox4Arr2.TabIndex = 1030;
            this.tbBox4Arr2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbBox3Arr2
            // 
            this.tbBox3Arr2.BackColor = System.Drawing.Color.White;
            this.tbBox3Arr2.Location = new System.Drawing.Point(473, 434);
            this.tbBox3Arr2.Name = "tbBox3Arr2";
            this.tbBox3Arr2.ReadOnly = true;
            this.tbBox3Arr2.Size = new System.Drawing.Size(101, 20);
            this.tbBox3Arr2.TabIndex = 1029;
            this.tbBox3Arr2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbBox2Arr2
            // 
            this.tbBox2Arr2.BackColor = System.Drawing.Color.White;
            this.tbBox2Arr2.Location = new System.Drawing.Point(473, 416);
            this.tbBox2Arr2.Name = "tbBox2Arr2";
            this.tbBox2Arr2.ReadOnly = true;
            this.tbBox2Arr2.Size = new System.Drawing.Size(101, 20);
            this.tbBox2Arr2.TabIndex = 1028;
            this.tbBox2Arr2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbBox1Arr2
            // 
            this.tbBox1Arr2.BackColor = System.Drawing.Color.White;
            this.tbBox1Arr2.Location = new System.Drawing.Point(473, 398);
            this.tbBox1Arr2.Name = "tbBox1Arr2";
            this.tbBox1Arr2.ReadOnly = true;
            this.tbBox1Arr2.Size = new System.Drawing.Size(101, 20);
            this.tbBox1Arr2.TabIndex = 1027;
            this.tbBox1Arr2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblBottomElev2
            // 
            this.lblBottomElev2.AutoSize = true;
            this.lblBottomElev2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBottomElev2.Location = new System.Drawing.Point(300, 672);
            this.lblBottomElev2.Name = "lblBottomElev2";
            this.lblBottomElev2.Size = new System.Drawing.Size(167, 15);
            this.lblBottomElev2.TabIndex = 1056;
            this.lblBottomElev2.Text = "Elevation to Bottom of Array:";
            this.lblBottomElev2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHighPoint2
            // 
            this.lblHighPoint2.AutoSize = true;
            this.lblHighPoint2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHighPoint2.Location = new System.Drawing.Point(328, 650);
            this.lblHighPoint2.Name = "lblHighPoint2";
            this.lblHighPoint2.Size = new System.Drawing.Size(139, 15);
            this.lblHighPoint2.TabIndex = 1055;
            this.lblHighPoint2.Text = "Highest Point Elevation:";
            this.lblHighPoint2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAttachSpan2
            // 
            this.lblAttachSpan2.AutoSize = true;
            this.lblAttachSpan2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttachSpan2.Location = new System.Drawing.Point(359, 619);
            this.lblAttachSpan2.Name = "lblAttachSpan2";
            this.lblAttachSpan2.Size = new System.Drawing.Size(108, 15);
            this.lblAttachSpan2.TabIndex = 1054;
            this.lblAttachSpan2.Text = "Attachment Span:";
            this.lblAttachSpan2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalWeight2
            // 
            this.lblTotalWeight2.AutoSize = true;
            this.lblTotalWeight2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalWeight2.Location = new System.Drawing.Point(386, 597);
            this.lblTotalWeight2.Name = "lblTotalWeight2";
            this.lblTotalWeight2.Size = new System.Drawing.Size(80, 15);
            this.lblTotalWeight2.TabIndex = 1053;
            this.lblTotalWeight2.Text = "Total Weight:";
            this.lblTotalWeight2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRrPointLoad2
            // 
            this.lblRrPointLoad2.AutoSize = true;
            this.lblRrPointLoad2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRrPointLoad2.Location = new System.Drawing.Point(324, 575);
            this.lblRrPointLoad2.Name = "lblRrPointLoad2";
            this.lblRrPointLoad2.Size = new System.Drawing.Size(142, 15);
            this.lblRrPointLoad2.TabIndex = 1052;
            this.lblRrPointLoad2.Text = "Rear Point Load at Trim:";
            this.lblRrPointLoad2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFrPointLoad2
            // 
            this.lblFrPointLoad2.AutoSize = true;
            this.lblFrPointLoad2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrPointLoad2.Location = new System.Drawing.Point(322, 553);
            this.lblFrPointLoad2.Name = "lblFrPointLoad2";
            this.lblFrPointLoad2.Size = new System.Drawing.Size(144, 15);
            this.lblFrPointLoad2.TabIndex = 1051;
            this.lblFrPointLoad2.Text = "Front Point Load at Trim:";
            this.lblFrPointLoad2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalArrDepth2
            // 
            this.lblTotalArrDepth2.AutoSize = true;
            this.lblTotalArrDepth2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalArrDepth2.Location = new System.Drawing.Point(79, 672);
            this.lblTotalArrDepth2.Name = "lblTotalArrDepth2";
            this.lblTotalArrDepth2.Size = new System.Drawing.Size(107, 15);
            this.lblTotalArrDepth2.TabIndex = 1050;
            this.lblTotalArrDepth2.Text = "Total Array Depth:";
            this.lblTotalArrDepth2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalArrSize2
            // 
            this.lblTotalArrSize2.AutoSize = true;
            this.lblTotalArrSize2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalArrSize2.Location = new System.Drawing.Point(88, 650);
            this.lblTotalArrSize2.Name = "lblTotalArrSize2";
            this.lblTotalArrSize2.Size = new System.Drawing.Size(98, 15);
            this.lblTotalArrSize2.TabIndex = 1049;
            this.lblTotalArrSize2.Text = "Total Array Size:";
            this.lblTotalArrSize2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbBottomElev2
            // 
            this.tbBottomElev2.BackColor = System.Drawing.Color.White;
            this.tbBottomElev2.Location = new System.Drawing.Point(473, 670);
            this.tbBottomElev2.Name = "tbBottomElev2";
            this.tbBottomElev2.ReadOnly = true;
            this.tbBottomElev2.Size = new System.Drawing.Size(101, 20);
            this.tbBottomElev2.TabIndex = 1048;
            // 
            // tbHighPoint2
            // 
            this.tbHighPoint2.BackColor = System.Drawing.Color.White;
            this.tbHighPoint2.Location = new System.Drawing.Point(473, 648);
            this.tbHighPoint2.Name = "tbHighPoint2";
            this.tbHighPoint2.ReadOnly = true;
            this.tbHighPoint2.Size = new System.Drawing.Size(101, 20);
            this.tbHighPoint2.TabIndex = 1047;
            // 
            // tbAttachSpan2
            // 
            this.tbAttachSpan2.BackColor = System.Drawing.Color.White;
            this.tbAttachSpan2.Location = new System.Drawing.Point(473, 617);
            this.tbAttachSpan2.Name = "tbAttachSpan2";
            this.tbAttachSpan2.ReadOnly = true;
            this.tbAttachSpan2.Size = new System.Drawing.Size(101, 20);
            this.tbAttachSpan2.TabIndex = 1046;
            // 
            // tbTotalWeight2
            // 
            this.tbTotalWeight2.BackColor = System.Drawing.Color.White;
            this.tbTotalWeight2.Location = new System.Drawing.Point(473, 595);
            this.tbTotalWeight2.Name = "tbTotalWeight2";
            this.tbTotalWeight2.ReadOnly = true;
            this.tbTotalWeight2.Size = new System.Drawing.Size(101, 20);
            this.tbTotalWeight2.TabIndex = 1045;
            // 
            // tbRrPointLoad2
            // 
            this.tbRrPointLoad2.BackColor = System.Drawing.Color.White;
            this.tbRrPointLoad2.Location = new System.Drawing.Point(473, 573);
            this.tbRrPointLoad2.Name = "tbRrPointLoad2";
            this.tbRrPointLoad2.ReadOnly = true;
            this.tbRrPointLoad2.Size = new System.Drawing.Size(101, 20);
            this.tbRrPointLoad2.TabIndex = 1044;
            // 
            // tbFrPointLoad2
            // 
            this.tbFrPointLoad2.BackColor = System.Drawing.Color.White;
            this.tbFrPointLoad2.Location = new System.Drawing.Point(473, 551);
            this.tbFrPointLoad2.Name = "tbFrPointLoad2";
            this.tbFrPointLoad2.ReadOnly = true;
            this.tbFrPointLoad2.Size = new System.Drawing.Size(101, 20);
            this.tbFrPointLoad2.TabIndex = 1043;
            // 
            // tbTotalArrDepth2
            // 
            this.tbTotalArrDepth2.BackColor = System.Drawing.Color.White;
            this.tbTotalArrDepth2.Location = new System.Drawing.Point(193, 670);
            this.tbTotalArrDepth2.Name = "tbTotalArrDepth2";
            this.tbTotalArrDepth2.ReadOnly = true;
            this.tbTotalArrDepth2.Size = new System.Drawing.Size(101, 20);
            this.tbTotalArrDepth2.TabIndex = 1042;
            // 
            // tbTotalArrSize2
            // 
            this.tbTotalArrSize2.BackColor = System.Drawing.Color.White;
            this.tbTotalArrSize2.Location = new System.Drawing.Point(193, 648);
            this.tbTotalArrSize2.Name = "tbTotalArrSize2";
            this.tbTotalArrSize2.ReadOnly = true;
            this.tbTotalArrSize2.Size = new System.Drawing.Size(101, 20);
            this.tbTotalArrSize2.TabIndex = 1041;
            // 
            // tbBotBoxSA2
            // 
            this.tbBotBoxSA2.BackColor = System.Drawing.Color.White;
            this.tbBotBoxSA2.Location = new System.Drawing.Point(194, 554);
            this.tbBotBoxSA2.Name = "tbBotBoxSA2";
            this.tbBotBoxSA2.ReadOnly = true;
            this.tbBotBoxSA2.Size = new System.Drawing.Size(100, 20);
            this.tbBotBoxSA2.TabIndex = 1074;
            // 
            // lblTopBoxSA2
            // 
            this.lblTopBoxSA2.AutoSize = true;
            this.lblTopBoxSA2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTopBoxSA2.Location = new System.Drawing.Point(63, 534);
            this.lblTopBoxSA2.Name = "lblTopBoxSA2";
            this.lblTopBoxSA2.Size = new System.Drawing.Size(122, 15);
            this.lblTopBoxSA2.TabIndex = 1072;
            this.lblTopBoxSA2.Text = "Top Box Sight Angle:";
            this.lblTopBoxSA2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBottomFrType2
            // 
            this.lblBottomFrType2.AutoSize = true;
            this.lblBottomFrType2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBottomFrType2.Location = new System.Drawing.Point(66, 512);
            this.lblBottomFrType2.Name = "lblBottomFrType2";
            this.lblBottomFrType2.Size = new System.Drawing.Size(119, 15);
            this.lblBottomFrType2.TabIndex = 1071;
            this.lblBottomFrType2.Text = "Bottom Frame Type:";
            this.lblBottomFrType2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTopFrType2
            // 
            this.lblTopFrType2.AutoSize = true;
            this.lblTopFrType2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTopFrType2.Location = new System.Drawing.Point(86, 490);
            this.lblTopFrType2.Name = "lblTopFrType2";
            this.lblTopFrType2.Size = new System.Drawing.Size(98, 15);
            this.lblTopFrType2.TabIndex = 1070;
            this.lblTopFrType2.Text = "Top Frame Type:";
            this.lblTopFrType2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSinglePoint2
            // 
            this.lblSinglePoint2.AutoSize = true;
            this.lblSinglePoint2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSinglePoint2.Location = new System.Drawing.Point(58, 622);
            this.lblSinglePoint2.Name = "lblSinglePoint2";
            this.lblSinglePoint2.Size = new System.Drawing.Size(130, 15);
            this.lblSinglePoint2.TabIndex = 1069;
            this.lblSinglePoint2.Text = "Single Point Suspend:";
            this.lblSinglePoint2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRrPoint2
            // 
            this.lblRrPoint2.AutoSize = true;
            this.lblRrPoint2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRrPoint2.Location = new System.Drawing.Point(6, 600);
            this.lblRrPoint2.Name = "lblRrPoint2";
            this.lblRrPoint2.Size = new System.Drawing.Size(182, 15);
            this.lblRrPoint2.TabIndex = 1067;
            this.lblRrPoint2.Text = "Rear/Bottom Attachment Point:";
            this.lblRrPoint2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFrPoint2
            // 
            this.lblFrPoint2.AutoSize = true;
            this.lblFrPoint2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrPoint2.Location = new System.Drawing.Point(39, 578);
            this.lblFrPoint2.Name = "lblFrPoint2";
            this.lblFrPoint2.Size = new System.Drawing.Size(149, 15);
            this.lblFrPoint2.TabIndex = 1066;
            this.lblFrPoint2.Text = "Front/Single Attach Point:";
            this.lblFrPoint2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBoxNumber2
            // 
            this.lblBoxNumber2.AutoSize = true;
            this.lblBoxNumber2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBoxNumber2.Location = new System.Drawing.Point(106, 460);
            this.lblBoxNumber2.Name = "lblBoxNumber2";
            this.lblBoxNumber2.Size = new System.Drawing.Size(82, 15);
            this.lblBoxNumber2.TabIndex = 1065;
            this.lblBoxNumber2.Text = "Qty of Boxes:";
            this.lblBoxNumber2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbTopBoxSA2
            // 
            this.tbTopBoxSA2.BackColor = System.Drawing.Color.White;
            this.tbTopBoxSA2.Location = new System.Drawing.Point(194, 532);
            this.tbTopBoxSA2.Name = "tbTopBoxSA2";
            this.tbTopBoxSA2.ReadOnly = true;
            this.tbTopBoxSA2.Size = new System.Drawing.Size(100, 20);
            this.tbTopBoxSA2.TabIndex = 1064;
            // 
            // tbBottomFrType2
            // 
            this.tbBottomFrType2.BackColor = System.Drawing.Color.White;
            this.tbBottomFrType2.Location = new System.Drawing.Point(194, 510);
            this.tbBottomFrType2.Name = "tbBottomFrType2";
            this.tbBottomFrType2.ReadOnly = true;
            this.tbBottomFrType2.Size = new System.Drawing.Size(100, 20);
            this.tbBottomFrType2.TabIndex = 1063;
            // 
            // tbTopFrType2
            // 
            this.tbTopFrType2.BackColor = System.Drawing.Color.White;
            this.tbTopFrType2.Location = new System.Drawing.Point(194, 488);
            this.tbTopFrType2.Name = "tbTopFrType2";
            this.tbTopFrType2.ReadOnly = true;
            this.tbTopFrType2.Size = new System.Drawing.Size(100, 20);
            this.tbTopFrType2.TabIndex = 1062;
            // 
            // tbSinglePoint2
            // 
            this.tbSinglePoint2.BackColor = System.Drawing.Color.White;
            this.tbSinglePoint2.Location = new System.Drawing.Point(194, 620);
            this.tbSinglePoint2.Name = "tbSinglePoint2";
            this.tbSinglePoint2.ReadOnly = true;
            this.tbSinglePoint2.Size = new System.Drawing.Size(100, 20);
            this.tbSinglePoint2.TabIndex = 1061;
            // 
            // tbRrPoint2
            // 
            this.tbRrPoint2.BackColor = System.Drawing.Color.White;
            this.tbRrPoint2.Location = new System.Drawing.Point(194, 598);
            this.tbRrPoint2.Name = "tbRrPoint2";
            this.tbRrPoint2.ReadOnly = true;
            this.tbRrPoint2.Size = new System.Drawing.Size(100, 20);
            this.tbRrPoint2.TabIndex = 1059;
            // 
            // tbFrPoint2
            // 
            this.tbFrPoint2.BackColor = System.Drawing.Color.White;
            this.tbFrPoint2.Location = new System.Drawing.Point(194, 576);
            this.tbFrPoint2.Name = "tbFrPoint2";
            this.tbFrPoint2.ReadOnly = true;
            this.tbFrPoint2.Size = new System.Drawing.Size(100, 20);
            this.tbFrPoint2.TabIndex = 1058;
            // 
            // tbBoxNumber2
            // 
            this.tbBoxNumber2.BackColor = System.Drawing.Color.White;
            this.tbBoxNumber2.Location = new System.Drawing.Point(194, 458);
            this.tbBoxNumber2.Name = "tbBoxNumber2";
            this.tbBoxNumber2.Size = new System.Drawing.Size(100, 20);
            this.tbBoxNumber2.TabIndex = 1057;
            // 
            // lblBotBoxSA2
            // 
            this.lblBotBoxSA2.AutoSize = true;
            this.lblBotBoxSA2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBotBoxSA2.Location = new System.Drawing.Point(43, 556);
            this.lblBotBoxSA2.Name = "lblBotBoxSA2";
            this.lblBotBoxSA2.Size = new System.Drawing.Size(143, 15);
            this.lblBotBoxSA2.TabIndex = 1073;
            this.lblBotBoxSA2.Text = "Bottom Box Sight Angle:";
            this.lblBotBoxSA2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbArray1
            // 
            this.tbArray1.BackColor = System.Drawing.Color.White;
            this.tbArray1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbArray1.Location = new System.Drawing.Point(109, 84);
            this.tbArray1.Name = "tbArray1";
            this.tbArray1.Size = new System.Drawing.Size(185, 22);
            this.tbArray1.TabIndex = 1075;
            this.tbArray1.Text = "Array 1";
            this.tbArray1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbArray2
            // 
            this.tbArray2.BackColor = System.Drawing.Color.White;
            this.tbArray2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbArray2.Location = new System.Drawing.Point(109, 430);
            this.tbArray2.Name = "tbArray2";
            this.tbArray2.Size = new System.Drawing.Size(185, 22);
            this.tbArray2.TabIndex = 1076;
            this.tbArray2.Text = "Array 2";
            this.tbArray2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape1});
            this.shapeContainer1.Size = new System.Drawing.Size(1008, 854);
            this.shapeContainer1.TabIndex = 1077;
            this.shapeContainer1.TabStop = false;
            // 
            // lineShape1
            // 
            this.lineShape1.Name = "lineShape1";
            this.lineShape1.X1 = 41;
            this.lineShape1.X2 = 970;
            this.lineShape1.Y1 = 382;
            this.lineShape1.Y2 = 382;
            // 
            // panelTopFrPrintout1
            // 
            this.panelTopFrPrintout1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panelTopFrPrintout1.Location = new System.Drawing.Point(699, 12);
            this.panelTopFrPrintout1.Name = "panelTopFrPrintout1";
            this.panelTopFrPrintout1.Size = new System.Drawing.Size(297, 54);
            this.panelTopFrPrintout1.TabIndex = 1078;
            // 
            // panelPlotPrintout1
            // 
            this.panelPlotPrintout1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panelPlotPrintout1.Location = new System.Drawing.Point(604, 72);
            this.panelPlotPrintout1.Name = "panelPlotPrintout1";
            this.panelPlotPrintout1.Size = new System.Drawing.Size(392, 293);
            this.panelPlotPrintout1.TabIndex = 1079;
            // 
            // panelTopFrPrintout2
            // 
            this.panelTopFrPrintout2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panelTopFrPrintout2.Location = new System.Drawing.Point(655, 394);
            this.panelTopFrPrintout2.Name = "panelTopFrPrintout2";
            this.panelTopFrPrintout2.Size = new System.Drawing.Size(297, 54);
            this.panelTopFrPrintout2.TabIndex = 1080;
            // 
            // panelPlotPrintout2
            // 
            this.panelPlotPrintout2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panelPlotPrintout2.Location = new System.Drawing.Point(604, 454);
            this.panelPlotPrintout2.Name = "panelPlotPrintout2";
            this.panelPlotPrintout2.Size = new System.Drawing.Size(392, 293);
            this.panelPlotPrintout2.TabIndex = 1081;
            // 
            // Printout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 854);
            this.Controls.Add(this.panelPlotPrintout2);
            this.Controls.Add(this.panelTopFrPrintout2);
            this.Controls.Add(this.panelPlotPrintout1);
            this.Controls.Add(this.panelTopFrPrintout1);
            this.Controls.Add(this.tbArray2);
            this.Controls.Add(this.tbArray1);
            this.Controls.Add(this.tbBotBoxSA2);
            this.Controls.Add(this.lblTopBoxSA2);
            this.Controls.Add(this.lblBottomFrType2);
            this.Controls.Add(this.lblTopFrType2);
            this.Controls.Add(this.lblSinglePoint2);
            this.Controls.Add(this.lblRrPoint2);
            this.Controls.Add(this.lblFrPoint2);
            this.Controls.Add(this.lblBoxNumber2);
            this.Controls.Add(this.tbTopBoxSA2);
            this.Controls.Add(this.tbBottomFrType2);
            this.Controls.Add(this.tbTopFrType2);
            this.Controls.Add(this.tbSinglePoint2);
            this.Controls.Add(this.tbRrPoint2);
            this.Controls.Add(this.tbFrPoint2);
            this.Controls.Add(this.tbBoxNumber2);
            this.Controls.Add(this.lblBotBoxSA2);
            this.Controls.Add(this.lblBottomElev2);
            this.Controls.Add(this.lblHighPoint2);
            this.Controls.Add(this.lblAttachSpan2);
            this.Controls.Add(this.lblTotalWeight2);
            this.Controls.Add(this.lblRrPointLoad2);
            this.Controls.Add(this.lblFrPointLoad2);
            this.Controls.Add(this.lblTotalArrDepth2);
            this.Controls.Add(this.lblTotalArrSize2);
            this.Controls.Add(this.tbBottomElev2);
            this.Controls.Add(this.tbHighPoint2);
            this.Controls.Add(this.tbAttachSpan2);
            this.Controls.Add(this.tbTotalWeight2);
            this.Controls.Add(this.tbRrPointLoad2);
            this.Controls.Add(this.tbFrPointLoad2);
            this.Controls.Add(this.tbTotalArrDepth2);
            this.Controls.Add(this.tbTotalArrSize2);
            this.Controls.Add(this.lblBox7Arr2);
            this.Controls.Add(this.lblBox6Arr2);
            this.Controls.Add(this.lblBox5Arr2);
            this.Controls.Add(this.lblBox4Arr2);
            this.Controls.Add(this.lblBox3Arr2);
            this.Controls.Add(this.lblBox2Arr2);
            this.Controls.Add(this.lblBox1Arr2);
            this.Controls.Add(this.tbBox7Arr2);
            this.Controls.Add(this.tbBox6Arr2);
            this.Controls.Add(this.tbBox5Arr2);
            this.Controls.Add(this.tbBox4Arr2);
            this.Controls.Add(this.tbBox3Arr2);
            this.Controls.Add(this.tbBox2Arr2);
            this.Controls.Add(this.tbBox1Arr2);
            this.Controls.Add(this.lblMess2);
            this.Controls.Add(this.lblMess1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblBox7Arr1);
            this.Controls.Add(this.lblBox6Arr1);
            this.Controls.Add(this.lblBox5Arr1);
            this.Controls.Add(this.lblBox4Arr1);
            this.Controls.Add(this.lblBox3Arr1);
            this.Controls.Add(this.lblBox2Arr1);
            this.Controls.Add(this.lblBox1Arr1);
            this.Controls.Add(this.tbBox7Arr1);
            this.Controls.Add(this.tbBox6Arr1);
            this.Controls.Add(this.tbBox5Arr1);
            this.Controls.Add(this.tbBox4Arr1);
            this.Controls.Add(this.tbBox3Arr1);
            this.Controls.Add(this.tbBox2Arr1);
            this.Controls.Add(this.tbBox1Arr1);
            this.Controls.Add(this.lblBottomElev1);
            this.Controls.Add(this.lblHighPoint1);
            this.Controls.Add(this.lblAttachSpan1);
            this.Controls.Add(this.lblTotalWeight1);
            this.Controls.Add(this.lblRrPointLoad1);
            this.Controls.Add(this.lblFrPointLoad1);
            this.Controls.Add(this.lblTotalArrDepth1);
            this.Controls.Add(this.lblTotalArrSize1);
            this.Controls.Add(this.tbBottomElev1);
            this.Controls.Add(this.tbHighPoint1);
            this.Controls.Add(this.tbAttachSpan1);
            this.Controls.Add(this.tbTotalWeight1);
            this.Controls.Add(this.tbRrPointLoad1);
            this.Controls.Add(this.tbFrPointLoad1);
            this.Controls.Add(this.tbTotalArrDepth1);
            this.Controls.Add(this.tbTotalArrSize1);
            this.Controls.Add(this.tbBotBoxSA1);
            this.Controls.Add(this.tbProjectP);
            this.Controls.Add(this.lblTopBoxSA1);
            this.Controls.Add(this.lblBottomFrType1);
            this.Controls.Add(this.lblTopFrType1);
            this.Controls.Add(this.lblSinglePoint1);
            this.Controls.Add(this.lblRrPoint1);
            this.Controls.Add(this.lblFrPoint1);
            this.Controls.Add(this.lblBoxNumber1);
            this.Controls.Add(this.lblProject);
            this.Controls.Add(this.tbTopBoxSA1);
            this.Controls.Add(this.tbBottomFrType1);
            this.Controls.Add(this.tbTopFrType1);
            this.Controls.Add(this.tbSinglePoint1);
            this.Controls.Add(this.tbRrPoint1);
            this.Controls.Add(this.tbFrPoint1);
            this.Controls.Add(this.tbBoxNumber1);
            this.Controls.Add(this.lblBotBoxSA1);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.shapeContainer1);
            this.Name = "Printout";
            this.Text = "Printout";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox tbBotBoxSA1;
        private System.Windows.Forms.TextBox tbProjectP;
        private System.Windows.Forms.Label lblTopBoxSA1;
        private System.Windows.Forms.Label lblBottomFrType1;
        private System.Windows.Forms.Label lblTopFrType1;
        private System.Windows.Forms.Label lblSinglePoint1;
        private System.Windows.Forms.Label lblRrPoint1;
        private System.Windows.Forms.Label lblFrPoint1;
        private System.Windows.Forms.Label lblBoxNumber1;
        private System.Windows.Forms.Label lblProject;
        private System.Windows.Forms.TextBox tbTopBoxSA1;
        private System.Windows.Forms.TextBox tbBottomFrType1;
        private System.Windows.Forms.TextBox tbTopFrType1;
        private System.Windows.Forms.TextBox tbSinglePoint1;
        private System.Windows.Forms.TextBox tbRrPoint1;
        private System.Windows.Forms.TextBox tbFrPoint1;
        private System.Windows.Forms.TextBox tbBoxNumber1;
        private System.Windows.Forms.Label lblBotBoxSA1;
        private System.Windows.Forms.Label lblBottomElev1;
        private System.Windows.Forms.Label lblHighPoint1;
        private System.Windows.Forms.Label lblAttachSpan1;
        private System.Windows.Forms.Label lblTotalWeight1;
        private System.Windows.Forms.Label lblRrPointLoad1;
        private System.Windows.Forms.Label lblFrPointLoad1;
        private System.Windows.Forms.Label lblTotalArrDepth1;
        private System.Windows.Forms.Label lblTotalArrSize1;
        private System.Windows.Forms.TextBox tbBottomElev1;
        private System.Windows.Forms.TextBox tbHighPoint1;
        private System.Windows.Forms.TextBox tbAttachSpan1;
        private System.Windows.Forms.TextBox tbTotalWeight1;
        private System.Windows.Forms.TextBox tbRrPointLoad1;
        private System.Windows.Forms.TextBox tbFrPointLoad1;
        private System.Windows.Forms.TextBox tbTotalArrDepth1;
        private System.Windows.Forms.TextBox tbTotalArrSize1;
        private System.Windows.Forms.Label lblBox7Arr1;
        private System.Windows.Forms.Label lblBox6Arr1;
        private System.Windows.Forms.Label lblBox5Arr1;
        private System.Windows.Forms.Label lblBox4Arr1;
        private System.Windows.Forms.Label lblBox3Arr1;
        private System.Windows.Forms.Label lblBox2Arr1;
        private System.Windows.Forms.Label lblBox1Arr1;
        private System.Windows.Forms.TextBox tbBox7Arr1;
        private System.Windows.Forms.TextBox tbBox6Arr1;
        private System.Windows.Forms.TextBox tbBox5Arr1;
        private System.Windows.Forms.TextBox tbBox4Arr1;
        private System.Windows.Forms.TextBox tbBox3Arr1;
        private System.Windows.Forms.TextBox tbBox2Arr1;
        private System.Windows.Forms.TextBox tbBox1Arr1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblMess2;
        private System.Windows.Forms.Label lblMess1;
        private System.Windows.Forms.Label lblBox7Arr2;
        private System.Windows.Forms.Label lblBox6Arr2;
        private System.Windows.Forms.Label lblBox5Arr2;
        private System.Windows.Forms.Label lblBox4Arr2;
        private System.Windows.Forms.Label lblBox3Arr2;
        private System.Windows.Forms.Label lblBox2Arr2;
        private System.Windows.Forms.Label lblBox1Arr2;
        private System.Windows.Forms.TextBox tbBox7Arr2;
        private System.Windows.Forms.TextBox tbBox6Arr2;
        private System.Windows.Forms.TextBox tbBox5Arr2;
        private System.Windows.Forms.TextBox tbBox4Arr2;
        private System.Windows.Forms.TextBox tbBox3Arr2;
        private System.Windows.Forms.TextBox tbBox2Arr2;
        private System.Windows.Forms.TextBox tbBox1Arr2;
        private System.Windows.Forms.Label lblBottomElev2;
        private System.Windows.Forms.Label lblHighPoint2;
        private System.Windows.Forms.Label lblAttachSpan2;
        private System.Windows.Forms.Label lblTotalWeight2;
        private System.Windows.Forms.Label lblRrPointLoad2;
        private System.Windows.Forms.Label lblFrPointLoad2;
        private System.Windows.Forms.Label lblTotalArrDepth2;
        private System.Windows.Forms.Label lblTotalArrSize2;
        private System.Windows.Forms.TextBox tbBottomElev2;
        private System.Windows.Forms.TextBox tbHighPoint2;
        private System.Windows.Forms.TextBox tbAttachSpan2;
        private System.Windows.Forms.TextBox tbTotalWeight2;
        private System.Windows.Forms.TextBox tbRrPointLoad2;
        private System.Windows.Forms.TextBox tbFrPointLoad2;
        private System.Windows.Forms.TextBox tbTotalArrDepth2;
        private System.Windows.Forms.TextBox tbTotalArrSize2;
        private System.Windows.Forms.TextBox tbBotBoxSA2;
        private System.Windows.Forms.Label lblTopBoxSA2;
        private System.Windows.Forms.Label lblBottomFrType2;
        private System.Windows.Forms.Label lblTopFrType2;
        private System.Windows.Forms.Label lblSinglePoint2;
        private System.Windows.Forms.Label lblRrPoint2;
        private System.Windows.Forms.Label lblFrPoint2;
        private System.Windows.Forms.Label lblBoxNumber2;
        private System.Windows.Forms.TextBox tbTopBoxSA2;
        private System.Windows.Forms.TextBox tbBottomFrType2;
        private System.Windows.Forms.TextBox tbTopFrType2;
        private System.Windows.Forms.TextBox tbSinglePoint2;
        private System.Windows.Forms.TextBox tbRrPoint2;
        private System.Windows.Forms.TextBox tbFrPoint2;
        private System.Windows.Forms.TextBox tbBoxNumber2;
        private System.Windows.Forms.Label lblBotBoxSA2;
        private System.Windows.Forms.TextBox tbArray1;
        private System.Windows.Forms.TextBox tbArray2;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private System.Windows.Forms.Panel panelTopFrPrintout1;
        private System.Windows.Forms.Panel panelPlotPrintout1;
        private System.Windows.Forms.Panel panelTopFrPrintout2;
        private System.Windows.Forms.Panel panelPlotPrintout2;
        public System.Windows.Forms.Label[] BoxModelArr1;
        public System.Windows.Forms.Label[] BoxModelArr2;
        public System.Windows.Forms.TextBox[] tbBoxModelArr1;
        public System.Windows.Forms.TextBox[] tbBoxModelArr2;
        #region [+] Properties

        public System.Drawing.Rectangle rProjectP
        {
            get { return tbProjectP.Bounds; }
        }
        public System.Drawing.Point pntProjectP
        {
            get { return tbProjectP.Location; }
        }

        public System.Drawing.Rectangle rArray1
        {
            get { return tbArray1.Bounds; }
        }
        public System.Drawing.Rectangle rArray2
        {
            get { return tbArray2.Bounds; }
        }


        public System.Drawing.Rectangle rBoxNumber1
        {
            get { return tbBoxNumber1.Bounds; }
        }
        public System.Drawing.Rectangle rBoxNumber2
        {
            get { return tbBoxNumber2.Bounds; }
        }

        public System.Drawing.Rectangle rFrPoint1
        {
            get { return tbFrPoint1.Bounds; }
        }
        public System.Drawing.Rectangle rFrPoint2
        {
            get { return tbFrPoint2.Bounds; }
        }

        public System.Drawing.Rectangle rRrPoint1
        {
            get { return tbRrPoint1.Bounds; }
        }
        public System.Drawing.Rectangle rRrPoint2
        {
            get { return tbRrPoint2.Bounds; }
        }


        public System.Drawing.Rectangle rSinglePoint1
        {
            get { return tbSinglePoint1.Bounds; }
        }
        public System.Drawing.Rectangle rSinglePoint2
        {
            get { return tbSinglePoint2.Bounds; }
        }

        public System.Drawing.Rectangle rTopFrType1
        {
            get { return tbTopFrType1.Bounds; }
        }
        public System.Drawing.Rectangle rTopFrType2
        {
            get { return tbTopFrType2.Bounds; }
        }

        public System.Drawing.Rectangle rBottomFrType1
        {
            get { return tbBottomFrType1.Bounds; }
        }
        public System.Drawing.Rectangle rBottomFrType2
        {
            get { return tbBottomFrType2.Bounds; }
        }

        public System.Drawing.Rectangle rTopBoxSA1
        {
            get { return tbTopBoxSA1.Bounds; }
        }
        public System.Drawing.Rectangle rTopBoxSA2
        {
            get { return tbTopBoxSA2.Bounds; }
        }

        public System.Drawing.Rectangle rBotBoxSA1
        {
            get { return tbBotBoxSA1.Bounds; }
        }
        public System.Drawing.Rectangle rBotBoxSA2
        {
            get { return tbBotBoxSA2.Bounds; }
        }


        public System.Drawing.Rectangle rTotalArrSize1
        {
            get { return tbTotalArrSize1.Bounds; }
        }
        public System.Drawing.Rectangle rTotalArrSize2
        {
            get { return tbTotalArrSize2.Bounds; }
        }

        public System.Drawing.Rectangle rTotalArrDepth1
        {
            get { return tbTotalArrDepth1.Bounds; }
        }
        public System.Drawing.Rectangle rTotalArrDepth2
        {
            get { return tbTotalArrDepth2.Bounds; }
        }

        public System.Drawing.Rectangle rFrPointLoad1
        {
            get { return tbFrPointLoad1.Bounds; }
        }
        public System.Drawing.Rectangle rFrPointLoad2
        {
            get { return tbFrPointLoad2.Bounds; }
        }


        public System.Drawing.Rectangle rRrPointLoad1
        {
            get { return tbRrPointLoad1.Bounds; }
        }
        public System.Drawing.Rectangle rRrPointLoad2
        {
            get { return tbRrPointLoad2.Bounds; }
        }


        public System.Drawing.Rectangle rTotalWeight1
        {
            get { return tbTotalWeight1.Bounds; }
        }
        public System.Drawing.Rectangle rTotalWeight2
        {
            get { return tbTotalWeight2.Bounds; }
        }

        public System.Drawing.Rectangle rAttachSpan1
        {
            get { return tbAttachSpan1.Bounds; }
        }
        public System.Drawing.Rectangle rAttachSpan2
        {
            get { return tbAttachSpan2.Bounds; }
        }


        public System.Drawing.Rectangle rHighPoint1
        {
            get { return tbHighPoint1.Bounds; }
        }
        public System.Drawing.Rectangle rHighPoint2
        {
            get { return tbHighPoint2.Bounds; }
        }



        public System.Drawing.Rectangle rBottomElev1
        {
            get { return tbBottomElev1.Bounds; }
        }
        public System.Drawing.Rectangle rBottomElev2
        {
            get { return tbBottomElev2.Bounds; }
        }

        public System.Drawing.Point pntBox1Arr1
        {
            get { return tbBox1Arr1.Location; }
        }
        public System.Drawing.Point pntBox1Arr2
        {
            get { return tbBox1Arr2.Location; }
        }
        public int BoxArr1Width
        {
            get { return tbBox1Arr1.Width; }
        }
        public int BoxArr2Width
        {
            get { return tbBox1Arr2.Width; }
        }

        public System.Drawing.Point pntBox7Arr1
        {
            get { return tbBox7Arr1.Location; }
        }
        public System.Drawing.Point pntBox7Arr2
        {
            get { return tbBox7Arr2.Location; }
        }
        public int BoxArr7Height
        {
            get { return tbBox7Arr1.Height; }
        }

        public System.Drawing.Point pntCopyright
        {
            get { return lblCopyright.Location; }
        }

        public System.Drawing.Point pntTitle
        {
            get { return lblTitle.Location; }
        }

        public System.Windows.Forms.Label Project
        {
            get { return lblProject; }
        }


        public System.Windows.Forms.Label BoxNumber1
        {
            get { return lblBoxNumber1; }
        }
        public System.Windows.Forms.Label BoxNumber2
        {
            get { return lblBoxNumber2; }
        }

        public System.Windows.Forms.Label FrPoint1
        {
            get { return lblFrPoint1; }
        }
        public System.Windows.Forms.Label FrPoint2
        {
            get { return lblFrPoint2; }
        }

        public System.Windows.Forms.Label RrPoint1
        {
            get { return lblRrPoint1; }
        }
        public System.Windows.Forms.Label RrPoint2
        {
            get { return lblRrPoint2; }
        }


        public System.Windows.Forms.Label SinglePoint1
        {
            get { return lblSinglePoint1; }
        }
        public System.Windows.Forms.Label SinglePoint2
        {
            get { return lblSinglePoint2; }
        }

        public System.Windows.Forms.Label TopFrType1
        {
            get { return lblTopFrType1; }
        }
        public System.Windows.Forms.Label TopFrType2
        {
            get { return lblTopFrType2; }
        }

        public System.Windows.Forms.Label BottomFrType1
        {
            get { return lblBottomFrType1; }
        }
        public System.Windows.Forms.Label BottomFrType2
        {
            get { return lblBottomFrType2; }
        }

        public System.Windows.Forms.Label TopBoxSA1
        {
            get { return lblTopBoxSA1; }
        }
        public System.Windows.Forms.Label TopBoxSA2
        {
            get { return lblTopBoxSA2; }
        }

        public System.Windows.Forms.Label BotBoxSA1
        {
            get { return lblBotBoxSA1; }
        }
        public System.Windows.Forms.Label BotBoxSA2
        {
            get { return lblBotBoxSA2; }
        }


        public System.Windows.Forms.Label TotalArrSize1
        {
            get { return lblTotalArrSize1; }
        }
        public System.Windows.Forms.Label TotalArrSize2
        {
            get { return lblTotalArrSize2; }
        }

        public System.Windows.Forms.Label TotalArrDepth1
        {
            get { return lblTotalArrDepth1; }
        }
        public System.Windows.Forms.Label TotalArrDepth2
        {
            get { return lblTotalArrDepth2; }
        }

        public System.Windows.Forms.Label FrPointLoad1
        {
            get { return lblFrPointLoad1; }
        }
        public System.Windows.Forms.Label FrPointLoad2
        {
            get { return lblFrPointLoad2; }
        }


        public System.Windows.Forms.Label RrPointLoad1
        {
            get { return lblRrPointLoad1; }
        }
        public System.Windows.Forms.Label RrPointLoad2
        {
            get { return lblRrPointLoad2; }
        }


        public System.Windows.Forms.Label TotalWeight1
        {
            get { return lblTotalWeight1; }
        }
        public System.Windows.Forms.Label TotalWeight2
        {
            get { return lblTotalWeight2; }
        }

        public System.Windows.Forms.Label AttachSpan1
        {
            get { return lblAttachSpan1; }
        }
        public System.Windows.Forms.Label AttachSpan2
        {
            get { return lblAttachSpan2; }
        }


        public System.Windows.Forms.Label HighPoint1
        {
            get { return lblHighPoint1; }
        }
        public System.Windows.Forms.Label HighPoint2
        {
            get { return lblHighPoint2; }
        }


        public System.Windows.Forms.Label BottomElev1
        {
            get { return lblBottomElev1; }
        }
        public System.Windows.Forms.Label BottomElev2
        {
            get { return lblBottomElev2; }
        }

        public System.Windows.Forms.Label Mess1
        {
            get { return lblMess1; }
        }
        public System.Windows.Forms.Label Mess2
        {
            get { return lblMess2; }
        }


        public System.Drawing.Point pntTopFrPrintout1
        {
            get { return panelTopFrPrintout1.Location; }
        }

        public System.Drawing.Point pntPlotPrintout1
        {
            get { return panelPlotPrintout1.Location; }
        }
        public int panPlotPrintoutHeight1
        {
            get { return panelPlotPrintout1.Height; }
        }
        public int panPlotPrintoutWidth1
        {
            get { return panelPlotPrintout1.Width; }
        }

        public System.Windows.Forms.Panel panTopFrPrintout1
        {
            get { return panelTopFrPrintout1; }
        }
        public System.Windows.Forms.Panel panPlotPrintout1
        {
            get { return panelPlotPrintout1; }
        }

        public System.Windows.Forms.Panel panTopFrPrintout2
        {
            get { return panelTopFrPrintout2; }
        }
        public System.Windows.Forms.Panel panPlotPrintout2
        {
            get { return panelPlotPrintout2; }
        }

        public int Ysh
        {
            get { return lineShape1.Y1; }
        }
        #endregion

        #region [+] Constructors

        public Printout()
        {
            InitializeComponent();

            try
            {
                tbBoxModelArr1 = new System.Windows.Forms.TextBox[7];
                tbBoxModelArr2 = new System.Windows.Forms.TextBox[7];

                BoxModelArr1 = new System.Windows.Forms.Label[7];
                BoxModelArr2 = new System.Windows.Forms.Label[7];
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Error init data. Reason: " + ex.Message, "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            BoxModelArr1[0] = lblBox1Arr1;
            BoxModelArr1[1] = lblBox2Arr1;
            BoxModelArr1[2] = lblBox3Arr1;
            BoxModelArr1[3] = lblBox4Arr1;
            BoxModelArr1[4] = lblBox5Arr1;
            BoxModelArr1[5] = lblBox6Arr1;
            BoxModelArr1[6] = lblBox7Arr1;
            BoxModelArr2[0] = lblBox1Arr2;
            BoxModelArr2[1] = lblBox2Arr2;
            BoxModelArr2[2] = lblBox3Arr2;
            BoxModelArr2[3] = lblBox4Arr2;
            BoxModelArr2[4] = lblBox5Arr2;
            BoxModelArr2[5] = lblBox6Arr2;
            BoxModelArr2[6] = lblBox7Arr2;

            tbBoxModelArr1[0] = tbBox1Arr1;
            tbBoxModelArr1[1] = tbBox2Arr1;
            tbBoxModelArr1[2] = tbBox3Arr1;
            tbBoxModelArr1[3] = tbBox4Arr1;
            tbBoxModelArr1[4] = tbBox5Arr1;
            tbBoxModelArr1[5] = tbBox6Arr1;
            tbBoxModelArr1[6] = tbBox7Arr1;
            tbBoxModelArr2[0] = tbBox1Arr2;
            tbBoxModelArr2[1] = tbBox2Arr2;
            tbBoxModelArr2[2] = tbBox3Arr2;
            tbBoxModelArr2[3] = tbBox4Arr2;
            tbBoxModelArr2[4] = tbBox5Arr2;
            tbBoxModelArr2[5] = tbBox6Arr2;
            tbBoxModelArr2[6] = tbBox7Arr2;
        }
        #endregion
    }
}
