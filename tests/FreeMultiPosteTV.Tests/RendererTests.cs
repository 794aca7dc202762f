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
				strip.CreateControl();
				strip.DrawToBitmap(bmp, new Rectangle(0, 0, 200, 40));
				Color top = bmp.GetPixel(100, 1), bottom = bmp.GetPixel(100, 38);
				Assert.True(top.R > bottom.R, "gradient runs from DarkGray at the top to Black at the bottom");
			}
		}
	}
}
