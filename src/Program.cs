/*
 * Enables visual styles, then runs the LACVRX window as the application's main form.
 */
using System;
using System.Windows.Forms;

namespace ZALROTO
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new LACVRX());
		}
	}
}
