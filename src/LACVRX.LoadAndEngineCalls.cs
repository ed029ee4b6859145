using System;
using System.Reflection;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using Button=System.Windows.Forms.Button;
using Microsoft.Win32;
using System.Media;

namespace ZALROTO
{
	public partial class LACVRX : System.Windows.Forms.Form
	{
		/// <summary>
		/// Static, so shared by every instance of the form; all four arrays start as null, and any
		/// reader must allow for that.
		/// </summary>
		static float [,,]Mesh = null; 
		static float [,] Rp = null;
		static float [,] Gp = null;
		static float [,] Bp = null;	
		/// <summary>
		/// Both step defaults are 0.1 and, being static, are shared by all instances.
		/// </summary>
		static float Step0X = 0.1f;
		static float Step0Z = 0.1f;

		/// <summary>
		/// A value type, so each copy passed along carries its own Scale and index pair.
		/// </summary>
		internal struct BGWargs
		{
			public float Scale;
			public int Ind1;
			public int Ind2;
		}

		/// <summary>
		/// Copies the print dialog's choices into the form's fields and puts the project name in
		/// both text boxes before the preview is built.
		/// </summary>
		void PrintPrev()
		{
		
			bPrFileName=DlgPrn.bPrFileName;
			bPrDate=DlgPrn.bPrDate;
			stProject=DlgPrn.strProject;

			// When the text differs, setting it raises the TextChanged handlers below, which store
			// stProject again and call DataChanged.
			tbProjectC.Text=stProject;
			tbProjectM.Text=stProject;

            PrintOutReload();	// Load text for out print
                                     
            
            try
			{
			prevDlg.Document=prnDoc;

			// With no file name the title is the bare text; otherwise " - " and the name are
			// appended, so "a.lac" gives "... - a.lac".
			if(FileName.Length==0)
			{

				prevDlg.Document.DocumentName="DRADETIA VRX Line Array Calculator";
			}
			else{
                prevDlg.Document.DocumentName="DRADETIA VRX Line Array Calculator" + " - " + FileName;
            }
			
	
			prevDlg.WindowState = FormWindowState.Maximized;
			// Any failure during preview is shown in full in a message box rather than stopping
			// the form. The document's print controller is kept across the preview: Mono's
			// preview prints through one that a print has wrapped, and leaves its own behind.
			PrintController pc = prnDoc.PrintController;
			prnDoc.PrintController = null;
			prevDlg.ShowDialog();
			prnDoc.PrintController = pc;
            }
            catch(Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }

		}

		#region Printout reload

		void PrintOutReload()
		{

			Assembly aI = Assembly.GetExecutingAssembly();
			object[] attr = aI.GetCustomAttributes(true);
			foreach(Attribute attribute in attr)
			{
				if(attribute is AssemblyCopyrightAttribute)
				{

					Copyright = ((AssemblyCopyrightAttribute)attribute).Copyright;

				}
				if(attribute is AssemblyTitleAttribute)
				{
					Title = ((AssemblyTitleAttribute)attribute).Title;
				}
			}
		}
		#endregion
		

        #region LAC Form Load
        /// <summary>
        /// Reads DPI once at load from a temporary Graphics, which the using block disposes.
        /// </summary>
        private void LACVRX_Load(object sender, EventArgs e)
        {
            using (Graphics g = this.CreateGraphics())
            {
                dpiX = g.DpiX;
                dpiY = g.DpiY;
            }
        }
 
        #endregion

        #region Project Name TextBox Events  
 		/// <summary>
 		/// Both project boxes write the same stProject and call DataChanged, so an edit in either
 		/// one counts as a change.
 		/// </summary>
 		void tbProjectC_TextChanged(object sender, EventArgs e)
		{
		
			stProject=tbProjectC.Text;
			DataChanged();
		}
		void tbProjectM_TextChanged(object sender, EventArgs e)
		{
		
			stProject=tbProjectM.Text;
			DataChanged();
		}
        #endregion
        #region DRADETIA VRX Line Array Help
 		void vRXLACHelpToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Refresh();
			this.Cursor=Cursors.WaitCursor;
			// The path is relative to the application folder; Process.Start hands the PDF to the
			// shell's associated viewer, and any failure, including a missing file, shows the same
			// message.
			string fn=Application.StartupPath+"\\Help\\VRX LAC Help File v1-0-0-0.pdf";
			try{
			   Process.Start(fn);

            }
			catch(Exception)
			{
			   
			   MessageBox.Show("To view a Help please install Adobe Reader");

			}
			// Reset after the try/catch, so the cursor returns to default whether or not the
			// launch failed.
			this.Cursor=Cursors.Default;

		}
		/// <summary>
		/// Same pattern as the handler above, opening a different guide.
		/// </summary>
		void VRXPoweredToolStripMenuItem_Click(object sender, EventArgs e)
		{
		
			this.Refresh();
			this.Cursor=Cursors.WaitCursor;
			string fn=Application.StartupPath+"\\Help\\VRX Powered User Guide.pdf";
			try{
			Process.Start(fn);


			  }
			catch(Exception)
			{
			   
			   MessageBox.Show("To view a Help please install Adobe Reader");

			}
			this.Cursor=Cursors.Default;

		}
		void VRXPassiveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Refresh();
			this.Cursor=Cursors.WaitCursor;
			string fn=Application.StartupPath+"\\Help\\VRX Passive User Guide.pdf";
			try{
			Process.Start(fn);

			  }
			catch(Exception)
			{
			   
			   MessageBox.Show("To view a Help please install Adobe Reader");

			}
			this.Cursor=Cursors.Default;

		}
			#endregion


        #region Form Import Speaker Data

        /// <summary>
        /// [In, Out] arrays are passed to the callee and its changes are seen by the caller, so
        /// arrays must be allocated and sized before the call.
        /// </summary>
        internal delegate int pGetCompFR(int iComp, [In, Out]float[] Level, [In, Out]float[] Phase, out float ArrivalTime);

        /// <summary>
        /// Single-value form: the out parameters return one level, phase and arrival time for the
        /// given component and frequency indices.
        /// </summary>
        internal delegate int pGetCompFR1(int iComp, int nFr, int nFrSub, int nFrTop,
            out float Level, out float Phase, out float ArrivalTime);

        internal delegate int pGetCompFR4(int iComp, int nFr, int nFrSub, int nFrTop,
            [In, Out]float[] Level, [In, Out]float[] Phase, [In, Out]float[] ArrivalTime);

        internal delegate int pGetDataValue();

        internal delegate int pGetVersionDLL();

        internal delegate int pSet4SeatPosition([In, Out] float[] x1, [In, Out] float[] x2, [In, Out] float[] x3, [In, Out] float[] x4);

        internal delegate int pSetCompPositions([In, Out] float[,] X);

        internal delegate int pSetDSP(int nDSP0);

        internal delegate int pSetEQData([In, Out] float[,] Gain);

        internal delegate int pSetFreqs(int nFrNum, int nFrSub, int nFrTop);

        /// <summary>
        /// ref together with [In, Out] lets the callee read both values and replace them.
        /// </summary>
        internal delegate int pSetRoomParams([In, Out] ref float Humid, [In, Out] ref float Temp);

        internal delegate int pSetSeatPosition([In, Out] float[] X);

        internal delegate int pSetSpData([In, Out]int[] IPValue);

        #endregion
	}

}
