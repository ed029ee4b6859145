using System.Windows.Forms;

namespace ZALROTO
{
	/// <summary>
	/// The OpenGL view of the mapping plot: raises Draw when it paints, rotated by AngleX about the
	/// X axis. It draws through the VrMathLibrary.GL binding.
	/// </summary>
	public class GL : VrMathLibrary.GL
	{
		public event PaintEventHandler Draw;

		public float AngleX = -90f; // turns the X/Z plane to face the viewer

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if(Draw != null)
				Draw(this, e);
		}

		public void SwapBuffer()
		{
			glFlush();
		}
	}
}
