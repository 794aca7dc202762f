/*
 * User control editing a monthly recording rule bound to an EnregistrementChaqueMois: either a
 * fixed day of the month or a weekday rank, plus month checkboxes. Etat enables only the inputs of
 * the chosen mode.
 */
using System;
using System.Windows.Forms;

namespace FreeMultiPosteTV.Recording.Scheduling.Controles
{
    public partial class CtrlEnregistrementChaqueMois : UserControl
    {
        public CtrlEnregistrementChaqueMois()
        {
            InitializeComponent();
            Etat();
        }


        private void RB_Jour_CheckedChanged(object sender, EventArgs e)
        {
            Etat();
            ((EnregistrementChaqueMois)enregistrementChaqueMoisBindingSource.DataSource).PourLeJour = RB_Jour.Checked;
        }

        private void Etat()
        {
            this.jourNumericUpDown.Enabled = this.RB_Jour.Checked;
            this.typeDeJourComboBox.Enabled = !this.RB_Jour.Checked;
            this.jourSemaineComboBox.Enabled = !this.RB_Jour.Checked;
        }

        private void CtrlEnregistrementChaqueMois_Load(object sender, EventArgs e)
        {
            // Expects DataSource to hold an EnregistrementChaqueMois instance by Load; checking
            // RB_Jour here also writes PourLeJour back through its handler.
            if (((EnregistrementChaqueMois)enregistrementChaqueMoisBindingSource.DataSource).PourLeJour)
                RB_Jour.Checked = true;
            else
                RB_NonJour.Checked = true;
        }
    }
}
