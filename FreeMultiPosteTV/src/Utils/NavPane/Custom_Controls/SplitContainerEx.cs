using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FreeMultiPosteTV.Utils.NavPane.Custom_Controls
{
	/// <summary>
	/// SplitContainer whose splitter bar is painted in the colours of a ToolStrip renderer
	/// (gradient, or flat with DrawFlat), with a grip in its middle.
	/// </summary>
	public class SplitContainerEx : SplitContainer
	{
		private bool m_DrawFlat;
		private ToolStripRenderer m_Renderer;

		public SplitContainerEx()
		{
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
		}

		public bool DrawFlat
		{
			get { return m_DrawFlat; }
			set { m_DrawFlat = value; Invalidate(); }
		}

		/// <summary>
		/// Renderer whose colours paint the splitter; null takes the application's.
		/// </summary>
		public ToolStripRenderer Renderer
		{
			get { return m_Renderer; }
			set { m_Renderer = value; Invalidate(); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Rectangle bar = SplitterRectangle;
			if (bar.Width <= 0 || bar.Height <= 0)
				return;

			ToolStripProfessionalRenderer renderer = (m_Renderer ?? ToolStripManager.Renderer) as ToolStripProfessionalRenderer;
			ProfessionalColorTable colors = renderer != null ? renderer.ColorTable : new ProfessionalColorTable();

			if (m_DrawFlat)
			{
				using (Brush brush = new SolidBrush(colors.ToolStripGradientMiddle))
					e.Graphics.FillRectangle(brush, bar);
			}
			else
			{
				LinearGradientMode mode = Orientation == Orientation.Horizontal ? LinearGradientMode.Vertical : LinearGradientMode.Horizontal;
				using (LinearGradientBrush brush = new LinearGradientBrush(bar, colors.ToolStripGradientBegin, colors.ToolStripGradientEnd, mode))
					e.Graphics.FillRectangle(brush, bar);
			}

			// Grip: five dots across the middle of the bar.
			Point centre = new Point(bar.Left + bar.Width / 2, bar.Top + bar.Height / 2);
			using (Brush dark = new SolidBrush(colors.GripDark))
			using (Brush light = new SolidBrush(colors.GripLight))
			{
				for (int i = -2; i <= 2; i++)
				{
					int x = Orientation == Orientation.Horizontal ? centre.X + i * 4 : centre.X - 1;
					int y = Orientation == Orientation.Horizontal ? centre.Y - 1 : centre.Y + i * 4;
					e.Graphics.FillRectangle(light, x + 1, y + 1, 2, 2);
					e.Graphics.FillRectangle(dark, x, y, 2, 2);
				}
			}
		}
	}
}
