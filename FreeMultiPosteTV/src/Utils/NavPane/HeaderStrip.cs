/*
 * A fixed-height strip docked to the top whose single label repeats the strip's own Text, painted
 * over a vertical gradient taken from the overflow-button colours of its renderer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FreeMultiPosteTV.Utils.NavPane
{
	/// <summary>
	/// Title bar of the LeftSpine: shows its Text (the selected pane's) over a dark gradient taken
	/// from the renderer's colours.
	/// </summary>
	[ToolboxItem(false)]
	public class HeaderStrip : ToolStrip
	{
		private ToolStripLabel m_Label;

		public HeaderStrip()
		{
			Dock = DockStyle.Top;
			GripStyle = ToolStripGripStyle.Hidden;
			// AutoSize off keeps the fixed 25-pixel height; with it on, the strip would size
			// itself to its label.
			AutoSize = false;
			CanOverflow = false;
			Height = 25;
			m_Label = new ToolStripLabel();
			m_Label.Margin = new Padding(4, 0, 0, 0);
			Items.Add(m_Label);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			m_Label.Text = Text;
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			// A renderer that is not a professional one falls back to the application's renderer
			// and then to a default colour table, so colors is never null.
			ProfessionalColorTable colors = null;
			ToolStripProfessionalRenderer renderer = Renderer as ToolStripProfessionalRenderer;
			if (renderer == null)
				renderer = ToolStripManager.Renderer as ToolStripProfessionalRenderer;
			colors = renderer != null ? renderer.ColorTable : new ProfessionalColorTable();

			// LinearGradientBrush throws on an empty rectangle, so a zero-sized strip paints
			// nothing.
			if (Width <= 0 || Height <= 0)
				return;
			using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, colors.OverflowButtonGradientMiddle, colors.OverflowButtonGradientEnd, LinearGradientMode.Vertical))
				e.Graphics.FillRectangle(brush, ClientRectangle);
		}
	}
}
