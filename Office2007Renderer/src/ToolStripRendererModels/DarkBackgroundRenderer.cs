using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ToolStripRendererModels
{
    // An example custom ToolStripRenderer.
    // Uses linear gradients and text color adjustments.
    [Description("DarkBackgroundRenderer")]
    public class DarkBackgroundRenderer : ToolStripRenderer
    {
        /// <summary>
        /// Angle 90 runs the gradient top to bottom, from DarkGray at the top edge to Black at the
        /// bottom edge.
        /// </summary>
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            // Use a linear gradient for the toolstrip background.            

            // Get the bounds of the ToolStrip.
            Rectangle r = e.AffectedBounds;
            // Calculate a LinearGradientBrush. Use the
            // bounds of the ToolStrip for the rectangle
            // to paint - Point(0, 0) and Point(r.Width, r.Height),
            // for the linear gradient, angle 90 (down).
            System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(
                r, Color.DarkGray, Color.Black, 90);
            // Fill the background.
            e.Graphics.FillRectangle(brush, r);
            // Dispose of the LinearGradientBrush.
            brush.Dispose();
        }

        /// <summary>
        /// Only selected or pressed items get the blue-to-green gradient; other states draw nothing
        /// here, so the toolstrip background shows through.
        /// </summary>
        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            // Use a linear gradient for the item.
            // Only change the background gradient for the selected and pressed states.

            if (e.Item.Selected || e.Item.Pressed)
            {
                // Get the bounds of the item.
                Rectangle r = e.Item.Bounds;
                // Calculate a LinearGradientBrush. Use the
                // bounds of the item for the rectangle
                // to paint - Point(0, 0) and Point(Width, Height),
                // for the linear gradient, angle 90 (down).
                System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(
                    r, Color.DarkBlue, Color.DarkGreen, 90);


                // Fill the background with the gradient
                e.Graphics.FillRectangle(brush, 0, 0, e.Item.Width, e.Item.Height);
                // Dispose of the LinearGradientBrush.
                brush.Dispose();
            }
        }
        // Set white text on item.
        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            // The color must be set before the base call, because the base renderer draws the text
            // with e.TextColor.
            e.TextColor = Color.White;
            // Text drawing is left to the base renderer; only the color differs.
            base.OnRenderItemText(e);
        }
    }
}
