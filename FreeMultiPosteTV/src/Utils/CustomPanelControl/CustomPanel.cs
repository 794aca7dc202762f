/*
 * Paints a panel with a vertical gradient from BackColor to BackColor2 inside an outline whose
 * top-left, top-right and bottom-left corners can be rounded. Each setter invalidates, so
 * OnPaintBackground repaints: it fills the client area with the parent's colour, builds the shape
 * with Outline, fills it with the gradient and strokes it when the panel has a border style.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FreeMultiPosteTV.Utils.CustomPanelControl
{
	/// <summary>
	/// Corners of a CustomPanel that are rounded.
	/// </summary>
	[Flags]
	public enum CornerCurveMode
	{
		TopLeft = 1,
		TopRight = 2,
		BottomLeft = 4,
		TopLeft_TopRight_BottomLeft = TopLeft | TopRight | BottomLeft
	}

	/// <summary>
	/// Direction of a CustomPanel's gradient.
	/// </summary>
	public enum LinearGradientMode
	{
		Vertical
	}

	/// <summary>
	/// Panel painted with a gradient from BackColor to BackColor2, with rounded corners.
	/// </summary>
	public class CustomPanel : Panel
	{
		private Color m_BackColor2 = Color.White;
		private int m_Curvature;
		private CornerCurveMode m_CurveMode = CornerCurveMode.TopLeft_TopRight_BottomLeft;
		private LinearGradientMode m_GradientMode = LinearGradientMode.Vertical;

		public CustomPanel()
		{
			// Double-buffered user painting avoids flicker, and ResizeRedraw repaints on resize,
			// which the gradient and corners need since both depend on the size.
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
				| ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
		}

		/// <summary>
		/// Colour at the end of the gradient.
		/// </summary>
		public Color BackColor2
		{
			get { return m_BackColor2; }
			set { m_BackColor2 = value; Invalidate(); }
		}

		/// <summary>
		/// Radius of the rounded corners.
		/// </summary>
		public int Curvature
		{
			get { return m_Curvature; }
			set { m_Curvature = value; Invalidate(); }
		}

		public CornerCurveMode CurveMode
		{
			get { return m_CurveMode; }
			set { m_CurveMode = value; Invalidate(); }
		}

		public LinearGradientMode GradientMode
		{
			get { return m_GradientMode; }
			set { m_GradientMode = value; Invalidate(); }
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			// The parent shows through the cut corners.
			if (Parent != null)
				using (Brush parentBrush = new SolidBrush(Parent.BackColor))
					e.Graphics.FillRectangle(parentBrush, ClientRectangle);

			// One pixel smaller so the right and bottom border lines fall inside the client area;
			// a panel 1 pixel wide or high gives an empty rectangle and nothing more is drawn.
			Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);
			if (rect.Width <= 0 || rect.Height <= 0)
				return;
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			using (GraphicsPath path = Outline(rect))
			{
				using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, BackColor, m_BackColor2, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
					e.Graphics.FillPath(brush, path);
				if (BorderStyle != BorderStyle.None)
					e.Graphics.DrawPath(SystemPens.ControlDark, path);
			}
		}

		private GraphicsPath Outline(Rectangle rect)
		{
			GraphicsPath path = new GraphicsPath();
			// Arc diameter: twice the radius, capped by the shorter side. On a 100x30 panel (rect
			// 99x29), Curvature 10 gives 20 and Curvature 20 gives 29; the default Curvature 0
			// leaves every corner square.
			int d = Math.Min(2 * m_Curvature, Math.Min(rect.Width, rect.Height));
			if (d > 0 && (m_CurveMode & CornerCurveMode.TopLeft) != 0)
				path.AddArc(rect.Left, rect.Top, d, d, 180, 90);
			else
				path.AddLine(rect.Left, rect.Top, rect.Left, rect.Top);
			if (d > 0 && (m_CurveMode & CornerCurveMode.TopRight) != 0)
				path.AddArc(rect.Right - d, rect.Top, d, d, 270, 90);
			else
				path.AddLine(rect.Right, rect.Top, rect.Right, rect.Top);
			// No flag exists for this corner, so a zero-length line always puts a square corner
			// here.
			path.AddLine(rect.Right, rect.Bottom, rect.Right, rect.Bottom);
			if (d > 0 && (m_CurveMode & CornerCurveMode.BottomLeft) != 0)
				path.AddArc(rect.Left, rect.Bottom - d, d, d, 90, 90);
			else
				path.AddLine(rect.Left, rect.Bottom, rect.Left, rect.Bottom);
			// Joins the bottom-left corner back up to the top-left start.
			path.CloseFigure();
			return path;
		}
	}
}
