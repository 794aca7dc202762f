/*
 * User control with no logic of its own, whose designer part only creates a binding source typed
 * to EnregistrementUneFois.
 */
using System.Windows.Forms;

namespace FreeMultiPosteTV.Recording.Scheduling.Controles
{
    public partial class CtrlEnregtrementUneFois : UserControl
    {
		public CtrlEnregtrementUneFois()
		{
            InitializeComponent();
		}
    }
}
