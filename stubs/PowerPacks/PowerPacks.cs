// Stand-in for the line shapes of Microsoft.VisualBasic.PowerPacks (ShapeContainer, Shape,
// LineShape), as the Printout form uses them. The container fills its parent with a transparent
// background and draws its lines with GDI+ in OnPaint.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public class ShapeContainer : Control
    {
        private readonly ShapeCollection shapes;

        public ShapeContainer()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Transparent;
            Dock = DockStyle.Fill;
            shapes = new ShapeCollection(this);
        }

        public ShapeCollection Shapes
        {
            get { return shapes; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape s in shapes.Items)
                s.Draw(e.Graphics);
        }
    }

    public class ShapeCollection
    {
        private readonly ShapeContainer owner;
        internal readonly List<Shape> Items = new List<Shape>();

        internal ShapeCollection(ShapeContainer owner)
        {
            this.owner = owner;
        }

        public void AddRange(Shape[] shapes)
        {
            Items.AddRange(shapes);
            owner.Invalidate();
        }
    }

    public abstract class Shape
    {
        public string Name { get; set; }

        internal abstract void Draw(Graphics g);
    }

    public class LineShape : Shape
    {
        public int X1 { get; set; }
        public int Y1 { get; set; }
        public int X2 { get; set; }
        public int Y2 { get; set; }

        internal override void Draw(Graphics g)
        {
            // Lines always draw in the system window-text colour, one pixel wide; this stub has no
            // BorderColor, BorderWidth or BorderStyle, which the PowerPacks LineShape offers for
            // setting a line's colour, width and dash style.
            g.DrawLine(SystemPens.WindowText, X1, Y1, X2, Y2);
        }
    }
}
