/*
 * Data grid that only switches on its protected DoubleBuffered property to reduce redraw flicker.
 */
using System.Windows.Forms;

namespace FreeMultiPosteTV.GuideTV
{
    public class GrilleGuideTV : DataGridView
    {
        public GrilleGuideTV()
        {
            DoubleBuffered = true;
        }
    }
}
