/*
 * User control whose constructor only builds its designer layout: a day-interval spinner bound to
 * an EnregistrementChaqueJour.
 */
using System.Windows.Forms;

namespace FreeMultiPosteTV.Enregistrement.Programmation.Controles
{
    public partial class CtrlEnregistrementChaqueJour : UserControl
    {
        public CtrlEnregistrementChaqueJour()
        {
            InitializeComponent();
        }
    }
}
