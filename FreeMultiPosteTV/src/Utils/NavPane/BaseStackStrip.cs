/*
 * ToolStrip base that fills its parent with a fixed size, no grip and no overflow, and that
 * reports which professional color table is in effect for it.
 */
using System.Security.Permissions;
using System.Windows.Forms;
using System.ComponentModel;

namespace FreeMultiPosteTV.Utils.NavPane
{
    [ToolboxItem(false)]
    public class BaseStackStrip : ToolStrip
    {
        private ToolStripProfessionalRenderer _pr;

        public BaseStackStrip()
        {
            Dock = DockStyle.Fill;
            GripStyle = ToolStripGripStyle.Hidden;
            Margin = new Padding(0);
            CanOverflow = false;
            AutoSize = false;
        }
        /// <summary>
        /// Prefers this strip's own renderer, then the application-wide ToolStripManager renderer.
        /// When neither is a professional renderer it returns a new default ProfessionalColorTable.
        /// </summary>
        internal ProfessionalColorTable GetCurrentColorTable()
        {
            ProfessionalColorTable ct;
            ToolStripProfessionalRenderer ppr = Renderer as ToolStripProfessionalRenderer;

            if (ppr == null)
            {
                ppr = ToolStripManager.Renderer as ToolStripProfessionalRenderer;
            }

            if (ppr != null)
            {
                ct = ppr.ColorTable;
            }
            else
            {
                ct = new ProfessionalColorTable();
            }

            return ct;
        }
    }
}
