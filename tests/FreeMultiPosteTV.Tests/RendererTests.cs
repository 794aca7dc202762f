/*
 * Renders tool strips offscreen with DrawToBitmap and samples single pixels to check each custom
 * renderer's colours. The dark renderer must be lighter near the top than near the bottom.
 * MyRenderer must give fixed colours to a menu, a tool strip and a drop-down.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace FreeMultiPosteTV.Tests
{
	public class RendererTests
	{
		[Fact]
		public void DarkBackgroundRendererPaintsItsGradient()
		{
			using (var strip = new ToolStrip { Renderer = new ToolStripRendererModels.DarkBackgroundRenderer(), Size = new Size(200, 40), Dock = DockStyle.None })
			using (var bmp = new Bitmap(200, 40))
			{
				// The handle must exist before DrawToBitmap paints anything.
				strip.CreateControl();
				strip.DrawToBitmap(bmp, new Rectangle(0, 0, 200, 40));
				// Rows 1 and 38 of the 40-pixel strip, in the middle column; only the red channel
				// is compared.
				Color top = bmp.GetPixel(100, 1), bottom = bmp.GetPixel(100, 38);
				Assert.True(top.R > bottom.R, "gradient runs from DarkGray at the top to Black at the bottom");
			}
		}

		/// <summary>
		/// Sizes the control, creates its handle and paints it into a new bitmap that the caller
		/// disposes.
		/// </summary>
		static Bitmap Draw(Control c, int w, int h)
		{
			c.Size = new Size(w, h);
			c.CreateControl();
			var bmp = new Bitmap(w, h);
			c.DrawToBitmap(bmp, new Rectangle(0, 0, w, h));
			return bmp;
		}

		[Fact]
		public void MyRendererShowsItsColoursOnMenuToolAndDropDown()
		{
			var r = new DemoToolStrip.MyRenderer();
			using (var menu = new MenuStrip { Renderer = r, Dock = DockStyle.None })
			using (var tool = new ToolStrip { Renderer = r, Dock = DockStyle.None, GripStyle = ToolStripGripStyle.Hidden })
			using (var drop = new ToolStripDropDownMenu { Renderer = r })
			{
				menu.Items.Add("Fichier");
				tool.Items.Add("Lire");
				drop.Items.Add("Ouvrir");
				using (Bitmap m = Draw(menu, 300, 24), t = Draw(tool, 300, 25), d = Draw(drop, 120, 40))
				{
					Color mc = m.GetPixel(250, 12), tc = t.GetPixel(250, 12), dc = d.GetPixel(60, 12);
					// The menu is a gradient, so its pixel is checked against a range: red exactly
					// 255, with green and blue within bounds.
					Assert.True(mc.R == 255 && mc.G >= 198 && mc.G <= 214 && mc.B >= 91 && mc.B <= 109, "menu gradient " + mc);
					Assert.Equal(Color.FromArgb(183, 190, 180).ToArgb(), tc.ToArgb());
					Assert.Equal(Color.FromArgb(251, 142, 96).ToArgb(), dc.ToArgb());
				}
			}
		}
	}
}
