/*
 * Wraps the stock WinForms professional tool strip renderer as its own type, changing no drawing.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ToolStripRendererModels.ProfessionalRenderer
{
    [Description("Professional (Windows XP)")]
    public class ProfessionalRenderer : ToolStripProfessionalRenderer
    {
        /// <summary>
        /// Does nothing beyond the base constructor, so the default professional colour table
        /// applies.
        /// </summary>
        public ProfessionalRenderer()
        {
        }
    }
}
