using System.Windows.Forms;

namespace ZALROTO
{
	/// <summary>
	/// A panel that paints through a back buffer, so redrawn plots do not flicker. It can take the
	/// focus, so a plot answers the keyboard after a click.
	/// </summary>
	public class DoubleBufferPanel : Panel
	{
		public DoubleBufferPanel()
		{
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.Selectable, true);
		}

		// The arrow keys reach KeyDown, as they step the marker of the response graph, instead of
		// moving the focus on.
		protected override bool IsInputKey(Keys keyData)
		{
			if (keyData == Keys.Left || keyData == Keys.Right || keyData == Keys.Up || keyData == Keys.Down)
				return true;
			return base.IsInputKey(keyData);
		}
	}
}
