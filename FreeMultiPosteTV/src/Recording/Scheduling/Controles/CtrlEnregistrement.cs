/*
 * Edits one scheduled recording: the chosen group and channel, the start, end and duration, the
 * user and the periodicity, all written into the EnregistrementBase held by
 * enregistrementBaseBindingSource. Choosing a group rebinds the channel list and stores its first
 * channel, and choosing a channel stores that channel and reloads its picture. Start, end and
 * duration are kept consistent by handlers that set one another, with m_MAJ_fin stopping the end
 * and duration handlers from feeding back into each other. Changing the periodicity swaps the
 * bound recording for one of the matching type and puts the matching sub-control in
 * PanelPeriodicite. The control toggles between a compact width of 290 and a detailed width of
 * 650, and raises ChangementDeTaille after each toggle.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FreeMultiPosteTV.Utils;
using FreeMultiPosteTV.Utils.TimeSpanUtils;

namespace FreeMultiPosteTV.Recording.Scheduling.Controles
{
    public partial class CtrlEnregistrement : UserControl
    {
        public CtrlEnregistrement()
        {
            InitializeComponent();
            m_MAJ_fin = false;

            if (DesignMode) { return; }

            // Créer la source de donnée par défaut
            enregistrementBaseBindingSource.DataSource =
                FabriqueEnregistrement.CreerEnregistrement(FabriqueEnregistrement.TypeEnregistrement.UneFois, null);
        }

        public List<global::MediaList> MediaList
        {
            get { return m_GroupeChaines; }
            set
            {
                m_GroupeChaines = value;
                groupeDeChainesComboBox.DataSource = value;
                // Mono empties the display members InitializeComponent gives before the binding
                // sources know their item type: they are given again here.
                groupeDeChainesComboBox.DisplayMember = "InternalFileName";
                canalChaineComboBox.DisplayMember = "Name";

                // Selecting index 0 raises groupeDeChainesComboBox_SelectedIndexChanged, which
                // binds the channels of the first group and writes its group and channel into the
                // recording.
                if (m_GroupeChaines != null && m_GroupeChaines.Count > 0)
                {
                    groupeDeChainesComboBox.SelectedIndex = 0;
                }
            }
        }

        public EnregistrementBase Enregistrement
        {
            // The object behind this is replaced whenever the periodicity changes, so callers
            // should read it again rather than keep an earlier reference.
            get { return (EnregistrementBase)enregistrementBaseBindingSource.DataSource; }
        }

        private void Enregistrement_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

			// Starts in the compact width that button1_Click and PasserEnAffichageDetaille test
			// for.
			Width = 290;

            // Remplissage de l'utilisateur
            if (Enregistrement.Utilisateur == null || Enregistrement.Utilisateur == string.Empty)
                Enregistrement.Utilisateur = Environment.UserName;
            // Remplissage de l'heure fin
            heureDebutDateTimePicker_ValueChanged(null, null);
        }

        public void FocusSurNomFichier()
        {
            nomFichierTextBox.Focus();
            nomFichierTextBox.SelectAll();
        }

        /// <summary>
        /// Set while one of the end or duration handlers updates the other, so that the handler it
        /// triggers does not write back.
        /// </summary>
        private bool m_MAJ_fin;
        private List<global::MediaList> m_GroupeChaines;

        #region Chaine

        private void groupeDeChainesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (groupeDeChainesComboBox.SelectedIndex == -1)
            {
                // Setting index 0 raises this handler again, and that second run does the binding;
                // with no items nothing is bound.
                if (groupeDeChainesComboBox.Items.Count > 0)
                    groupeDeChainesComboBox.SelectedIndex = 0;
                return;
            }

            chainesChaineBindingSource.DataSource =
                MediaList[groupeDeChainesComboBox.SelectedIndex].Media;

            Enregistrement.GroupeDeChaines =
                MediaList[groupeDeChainesComboBox.SelectedIndex].InternalFileName;

            // A new group always resets the recording to that group's first channel, whatever
            // channel was stored before.
            Enregistrement.CanalChaine =
                MediaList[groupeDeChainesComboBox.SelectedIndex].Media[0].Channel;

            RechargerImage();
        }

        private void RechargerImage()
        {
			if (canalChaineComboBox.SelectedItem != null)
			{
				// Shows the picture of the selected channel, and an empty box when none is
				// selected.
				PB_ImageChaine.Image = MediaManager.MediaManager.LoadImage(((MediaListMedia)canalChaineComboBox.SelectedItem).Image);
			}
			else
			{
				PB_ImageChaine.Image = null;
			}
        }

        private void CMB_Periodicite_SelectedIndexChanged(object sender, EventArgs e)
        {
            Control ctrl;
            EnregistrementBase enregbase;
            DateTime dt = DateTime.Now;
            // Si on change de type on met l'heure à la bonne valeur
            // ex: si c'était une fois on a la date d'aujourd'hui, et passage en périodique par
            // rapport à aujourd'hui faussera tout, donc on met dans le bon jour
            if (CMB_Periodicite.SelectedIndex != 0)
                heureDebutDateTimePicker.Value = new DateTime(dt.Year, dt.Month, dt.Day,
                    heureDebutDateTimePicker.Value.Hour, heureDebutDateTimePicker.Value.Minute, 0);

            switch (CMB_Periodicite.SelectedIndex)
            {
                case 0:
                    // A recording already of the wanted type is kept; otherwise the factory builds
                    // one of the new type from the current recording, which must happen before
                    // DataSource is replaced below.
                    if (enregistrementBaseBindingSource.Current.GetType() == typeof(EnregistrementUneFois))
                        enregbase = (EnregistrementBase)enregistrementBaseBindingSource.Current;
                    else
                        enregbase = FabriqueEnregistrement.CreerEnregistrement(FabriqueEnregistrement.TypeEnregistrement.UneFois,
                            (EnregistrementBase)enregistrementBaseBindingSource.Current);
                    ctrl = new CtrlEnregtrementUneFois();
                    ((CtrlEnregtrementUneFois)ctrl).enregistrementUneFoisBindingSource.DataSource = enregbase;

                    heureDebutDateTimePicker.CustomFormat = "'Le'  dd/MM/yyyy  'à'  HH:mm";
                    break;
                case 1:
                    if (enregistrementBaseBindingSource.Current.GetType() == typeof(EnregistrementChaqueJour))
                        enregbase = (EnregistrementBase)enregistrementBaseBindingSource.Current;
                    else
                        enregbase = FabriqueEnregistrement.CreerEnregistrement(FabriqueEnregistrement.TypeEnregistrement.ChaqueJour,
                            (EnregistrementBase)enregistrementBaseBindingSource.Current);
                    ctrl = new CtrlEnregistrementChaqueJour();
                    ((CtrlEnregistrementChaqueJour)ctrl).enregistrementChaqueJourBindingSource.DataSource = enregbase;
                    
                    heureDebutDateTimePicker.CustomFormat = "'Chaque jour à'  HH:mm";
                    break;
                case 2:
                    if (enregistrementBaseBindingSource.Current.GetType() == typeof(EnregistrementChaqueSemaine))
                        enregbase = (EnregistrementBase)enregistrementBaseBindingSource.Current;
                    else
                        enregbase = FabriqueEnregistrement.CreerEnregistrement(FabriqueEnregistrement.TypeEnregistrement.ChaqueSemaine,
                            (EnregistrementBase)enregistrementBaseBindingSource.Current);
                    ctrl = new CtrlEnregistrementChaqueSemaine();
                    ((CtrlEnregistrementChaqueSemaine)ctrl).enregistrementChaqueSemaineBindingSource.DataSource = enregbase;

                    heureDebutDateTimePicker.CustomFormat = "'Chaque semaine à'  HH:mm";
                    break;
                case 3:
                    if (enregistrementBaseBindingSource.Current.GetType() == typeof(EnregistrementChaqueMois))
                        enregbase = (EnregistrementBase)enregistrementBaseBindingSource.Current;
                    else
                        enregbase = FabriqueEnregistrement.CreerEnregistrement(FabriqueEnregistrement.TypeEnregistrement.ChaqueMois,
                            (EnregistrementBase)enregistrementBaseBindingSource.Current);
                    ctrl = new CtrlEnregistrementChaqueMois();
                    ((CtrlEnregistrementChaqueMois)ctrl).enregistrementChaqueMoisBindingSource.DataSource = enregbase;

                    heureDebutDateTimePicker.CustomFormat = "'Chaque mois à'  HH:mm";
                    break;
                default:
                    ctrl = null;
                    enregbase = null;

                    heureDebutDateTimePicker.CustomFormat = "'Le'  dd/MM/yyyy  'à'  HH:mm";
                    break;
            }

            // The previous sub-control is always removed; for an unknown index the panel stays
            // empty and the bound recording is left as it was.
            PanelPeriodicite.Controls.Clear();
            if (ctrl != null)
            {
                // The main control and the sub-control now edit the same recording object.
                enregistrementBaseBindingSource.DataSource = enregbase;
                ctrl.Dock = DockStyle.Fill;
                PanelPeriodicite.Controls.Add(ctrl);
            }
        }

        #endregion

        #region Utilisateur

        private void utiliserCompteLocalCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            motDePasseTextBox.Enabled = !utiliserCompteLocalCheckBox.Checked;
        }

        #endregion

        private void canalChaineComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (canalChaineComboBox.SelectedIndex == -1)
            {
                if (canalChaineComboBox.Items.Count > 0)
                {
                    // The rerun of this handler caused by this assignment stores the channel, so
                    // this run stops here.
                    canalChaineComboBox.SelectedIndex = 0;
                    return;
                }
            }
            else
            {
                // The channel is read from the group list at the same position as the combo, since
                // the combo lists that group's Media.
                Enregistrement.CanalChaine =
                    MediaList[groupeDeChainesComboBox.SelectedIndex].Media[canalChaineComboBox.SelectedIndex].Channel;
            }
            RechargerImage();
        }

        private void nomFichierTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (UsefulMethods.IsForbiddenCharForFileName(e.KeyChar))
                e.Handled = true;
        }

		private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
		{
			DateTime debut = heureDebutDateTimePicker.Value;
			// An end at or before the start is moved to one minute after the start, which raises
			// this handler again with a valid end.
			if (debut.CompareTo(dateTimePicker1.Value) >= 0) //on modif pas, il faut que Duree soit >= 1
				dateTimePicker1.Value = new DateTime(heureDebutDateTimePicker.Value.Ticks).AddMinutes(1);
			else
			{
				if (!m_MAJ_fin)
				{
					m_MAJ_fin = true;
					// Duration is rounded to the nearest minute: an end 89 minutes 40 seconds
					// after the start gives 89.67 + 0.5, truncated to 90.
					dureeEnregistrementNumericUpDown.Value = (int)(dateTimePicker1.Value.Subtract(heureDebutDateTimePicker.Value).TotalMinutes + 0.5);
					m_MAJ_fin = false;
				}
			}
		}

		private void dureeEnregistrementNumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			TimeSpan durée = new TimeSpan(0, (int)dureeEnregistrementNumericUpDown.Value, 0);
            // The label shows the duration in the form TimeSpanUtils gives.
            LBL_Duree.Text = TimeSpanUtils.TimeSpanToString(durée);
            
			if (!m_MAJ_fin)
			{
				m_MAJ_fin = true;
				// A start at 20:00 with 90 minutes gives an end at 21:30; the end handler then
				// sees the guard set and leaves the duration alone.
				dateTimePicker1.Value = heureDebutDateTimePicker.Value.Add(durée);
				m_MAJ_fin = false;
			}
		}

        /// <summary>
        /// petit is true when the control has just switched to its compact width.
        /// </summary>
        public delegate void ChangementDeTailleEventHandler(bool petit);
        public event ChangementDeTailleEventHandler ChangementDeTaille;

        public void PasserEnAffichageDetaille(bool ouinon)
        {
            // ouinon true asks for the detailed view; toggling only happens when the width is not
            // already the one asked for.
            if (Width == 650 && ouinon == true)
                return;
            
            if (Width == 290 && ouinon == false)
                return;

            button1_Click(null, null);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            bool petit;
            if (Width == 650)
            {
                Width = 290;
                button1.Text = "Afficher les propriétés avancés >>>";
                petit = true;
            }
            else
            {
                Width = 650;
                button1.Text = "<<< Masquer les propriétés avancés";
                petit = false;
            }

            if (ChangementDeTaille != null)
                ChangementDeTaille(petit);
        }

		private void heureDebutDateTimePicker_ValueChanged(object sender, EventArgs e)
		{
			// Keeps the end picker at least one minute after the start before the end is moved.
			dateTimePicker1.MinDate = heureDebutDateTimePicker.Value.AddMinutes(1);
			// Setting the end raises dateTimePicker1_ValueChanged, which recomputes the duration
			// from this new end.
			dateTimePicker1.Value = heureDebutDateTimePicker.Value.Add(new TimeSpan(0, (int)dureeEnregistrementNumericUpDown.Value, 0));
		}

        internal void DefinirEnregistrementAAjouter(EnregistrementUneFois enr)
        {
            DefinirEnregistrementAModifier(enr);
        }

        /// <summary>
        /// Raffichera les controles d'édition avec les valeurs passées et les pointes sur la bonne liste.
        /// </summary>
        internal void DefinirEnregistrementAModifier(EnregistrementBase value)
        {
            enregistrementBaseBindingSource.DataSource = value;

            // Traitement pour positionner sur la bonne chaine.
            if (value.GroupeDeChaines == null || value.GroupeDeChaines == string.Empty)
            {
                // Selecting an index that is already selected raises no event, so the handler is
                // called directly to bind the first group's channels and fill the recording.
                groupeDeChainesComboBox.SelectedIndex = 0;
                groupeDeChainesComboBox_SelectedIndexChanged(groupeDeChainesComboBox, EventArgs.Empty);
            }
            else
            {
                // The channel is read before the group is changed, because selecting the group
                // stores that group's first channel in the recording.
                int canal = (int)value.CanalChaine;
                // Setting Text selects the group whose displayed InternalFileName matches.
                groupeDeChainesComboBox.Text = value.GroupeDeChaines;

                // If the channel is not in the group the index is -1, and the channel handler then
                // falls back to the first channel.
                canalChaineComboBox.SelectedIndex = RecupererIndexChaineDepuisCanal(canal);
            }

            // Traitement pour positionner le type de périodicité
            if (value.GetType() == typeof(EnregistrementUneFois))
                CMB_Periodicite.SelectedIndex = 0;
            else
            {
                if (value.GetType() == typeof(EnregistrementChaqueJour))
                    CMB_Periodicite.SelectedIndex = 1;
                else
                {
                    if (value.GetType() == typeof(EnregistrementChaqueSemaine))
                        CMB_Periodicite.SelectedIndex = 2;
                    else
                    {
                        if (value.GetType() == typeof(EnregistrementChaqueMois))
                            CMB_Periodicite.SelectedIndex = 3;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the position of the first channel in the selected group whose Channel equals
        /// canal, or -1 when no group is selected or none matches.
        /// </summary>
        private int RecupererIndexChaineDepuisCanal(int canal)
        {
            global::MediaList grp = (global::MediaList)(groupeDeChainesComboBox.SelectedItem);
            int index = 0;
            if (grp != null)
            {
                foreach (MediaListMedia ch in grp.Media)
                {
                    if (ch.Channel == canal)
                        return index;
                    index++;
                }
            }
            return -1;
        }
    }
}
