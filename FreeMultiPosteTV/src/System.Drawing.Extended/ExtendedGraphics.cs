using System.Drawing.Drawing2D;

namespace System.Drawing.Extended
{
	/// <summary>
	/// Rounded rectangles drawn on a Graphics that the caller sets before each paint.
	/// </summary>
	public class ExtendedGraphics
	{
		private Graphics m_Graphics;

		public ExtendedGraphics(Graphics graphics)
		{
			m_Graphics = graphics;
		}

		public Graphics Graphics
		{
			get { return m_Graphics; }
			set { m_Graphics = value; }
		}

		public void FillRoundRectangle(Brush brush, Rectangle rectangle, int radius)
		{
			using (GraphicsPath path = RoundRectangle(rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height, radius))
				m_Graphics.FillPath(brush, path);
		}

		public void DrawRoundRectangle(Pen pen, int x, int y, int width, int height, int radius)
		{
			using (GraphicsPath path = RoundRectangle(x, y, width, height, radius))
				m_Graphics.DrawPath(pen, path);
		}

		/// <summary>
		/// Outline with corners of the given radius, which shrinks to fit a small rectangle.
		/// </summary>
		private static GraphicsPath RoundRectangle(int x, int y, int width, int height, int radius)
		{
			GraphicsPath path = new GraphicsPath();
			int diameter = Math.Min(2 * radius, Math.Min(width, height));
			if (diameter <= 0)
			{
				path.AddRectangle(new Rectangle(x, y, Math.Max(width, 1), Math.Max(height, 1)));
				return path;
			}
			path.AddArc(x, y, diameter, diameter, 180, 90);
			path.AddArc(x + width - diameter, y, diameter, diameter, 270, 90);
			path.AddArc(x + width - diameter, y + height - diameter, diameter, diameter, 0, 90);
			path.AddArc(x, y + height - diameter, diameter, diameter, 90, 90);
			path.CloseFigure();
			return path;
		}
	}
}
