/*
 * Edits an EnregistrementChaqueJour's day interval through one bound numeric field with a minimum
 * of 1.
 */
using System.Windows.Forms;

namespace FreeMultiPosteTV.Recording.Scheduling.Controles
{
    public partial class CtrlEnregistrementChaqueJour : UserControl
    {
        public CtrlEnregistrementChaqueJour()
        {
            InitializeComponent();
        }
    }
}
