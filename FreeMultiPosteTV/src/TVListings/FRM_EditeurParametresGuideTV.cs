/*
 * Edits a ParametresGuideTV object through a dialog. Most simple settings flow through the binding
 * source, while time spans, radio-button choices and the display mode are copied by hand in both
 * directions. Assigning ParamCourant raises DataSourceChanged, which runs RafraichirFormulaire to
 * push the object's values into the unbound controls; each control's change handler then writes
 * back into ParamCourant. ParamCourant must therefore be set before the form is shown, because
 * every handler dereferences it.
 */
using System;
using System.Windows.Forms;
using FreeMultiPosteTV.MediaManager;
using FreeMultiPosteTV.MediaManager.UI;
using FreeMultiPosteTV.Utils;

namespace FreeMultiPosteTV.TVListings
{
	public partial class FRM_EditeurParametresGuideTV : Form
	{
		/// <summary>
		/// Set once FormClosing starts so that later combo selection changes stop overwriting
		/// GroupeDeChaines.
		/// </summary>
		bool m_EnTrainDeFermer = false;
		private ManageurGuidesTV m_ManageurGuideTV;
		string[] m_GroupesDeChainesDisponibles;

		public FRM_EditeurParametresGuideTV()
		{
			InitializeComponent();

			// Subscribed after InitializeComponent, so only later ParamCourant assignments refresh
			// the unbound controls.
			this.parametresGuideTVBindingSource.DataSourceChanged += new EventHandler(parametresGuideTVBindingSource_DataSourceChanged);
		}

		void parametresGuideTVBindingSource_DataSourceChanged(object sender, EventArgs e)
		{
			RafraichirFormulaire();
		}

		public ManageurGuidesTV ManageurGuideTV
		{
			get { return m_ManageurGuideTV; }
			set { m_ManageurGuideTV = value; }
		}


		public string[] GroupesDeChainesDisponibles {
			get {
				return m_GroupesDeChainesDisponibles;
			}
			set {
				m_GroupesDeChainesDisponibles = value;
				// Rebinding the combo's DataSource can change its selection, which raises
				// groupeDeChainesComboBox_SelectedIndexChanged and writes the shown text into
				// ParamCourant.
				this.groupeDeChainesComboBox.DataSource = m_GroupesDeChainesDisponibles;
			}
		}


		public ParametresGuideTV ParamCourant
		{
			get {
				return (ParametresGuideTV)this.parametresGuideTVBindingSource.DataSource; 
			}
			set {
				this.parametresGuideTVBindingSource.DataSource = value; 
			}
		}

		void RafraichirFormulaire()
		{
			TimeSpan ignorer = ParamCourant.IgnorerProgrammeDurantMoinsDe;
			// Each assignment raises a ValueChanged handler that rebuilds the TimeSpan from both
			// controls, so after the first line ParamCourant briefly holds the new hours with the
			// old minutes. Hours excludes whole days.
			this.numericUpDown1.Value = ignorer.Hours;
			this.numericUpDown2.Value = ignorer.Minutes;

			this.radioButton1.Checked = ParamCourant.UtiliserHeureCourante;
			// The enum value is used directly as an index into the three fixed items. Setting it
			// raises comboBox1_SelectedIndexChanged, which writes the same value back.
			this.comboBox1.SelectedIndex = (int)ParamCourant.ModeAffichage;

			// This is the inverse of the offset handler's split. TotalHours is truncated toward
			// zero and the minutes are shown unsigned unless the hours are zero, where they keep
			// the sign. For example, -1:30 gives TotalHours -1.5, so hh = -1 and mm = 30.
			int hh = (int)ParamCourant.Decalage.TotalHours, mm = Math.Abs(ParamCourant.Decalage.Minutes);
			if (hh == 0) mm = ParamCourant.Decalage.Minutes;
			// The designer leaves the minimum at 0. When the hours are zero, a negative offset
			// such as -0:30 keeps its sign on the minutes, so the minimum is lowered first to keep
			// the Value assignment in range.
			if (mm < this.decaMinNumericUpDown.Minimum) this.decaMinNumericUpDown.Minimum = mm;
			this.decaHeureNumericUpDown.Value = hh;
			this.decaMinNumericUpDown.Value = mm;

			// Both buttons sit in groupBox3, so they are mutually exclusive. Either one changing
			// runs RafraichirUtiliserHeureCourante.
			this.RB_A.Checked = !ParamCourant.UtiliserHeureCourante;
			switch (ParamCourant.TypeDHoraire)
			{
				case ParametresGuideTV.TypeHoraire.ChaqueJour:
					this.RB_ChaqueMois.Checked = false;
					this.RB_ChaqueSemaines.Checked = false;
					this.RB_TousLesJours.Checked = true;
					break;

				case ParametresGuideTV.TypeHoraire.ChaqueSemaine:
					this.RB_TousLesJours.Checked = false;
					this.RB_ChaqueMois.Checked = false;
					this.RB_ChaqueSemaines.Checked = true;
					break;

				case ParametresGuideTV.TypeHoraire.ChaqueMois:
					this.RB_TousLesJours.Checked = false;
					this.RB_ChaqueSemaines.Checked = false;
					this.RB_ChaqueMois.Checked = true;
					break;
			}
		}

		void numericUpDown1_ValueChanged(object sender, EventArgs e)
		{
			ParamCourant.IgnorerProgrammeDurantMoinsDe = new TimeSpan((int)this.numericUpDown1.Value, (int)this.numericUpDown2.Value, 0);
		}

		void numericUpDown2_ValueChanged(object sender, EventArgs e)
		{
			ParamCourant.IgnorerProgrammeDurantMoinsDe = new TimeSpan((int)this.numericUpDown1.Value, (int)this.numericUpDown2.Value, 0);
		}

		void RB_TousLesJours_CheckedChanged(object sender, EventArgs e)
		{
			RafraichirTypePeriode();
		}

		/// <summary>
		/// When no radio button is checked, TypeDHoraire keeps its previous value.
		/// </summary>
		void RafraichirTypePeriode()
		{
			this.jourDeSemaineComboBox.Enabled = this.RB_ChaqueSemaines.Checked;
			this.jourDuMoisNumericUpDown.Enabled = this.RB_ChaqueMois.Checked;

			if (this.RB_ChaqueMois.Checked) ParamCourant.TypeDHoraire = ParametresGuideTV.TypeHoraire.ChaqueMois;
			else if (this.RB_ChaqueSemaines.Checked) ParamCourant.TypeDHoraire = ParametresGuideTV.TypeHoraire.ChaqueSemaine;
			else if (this.RB_TousLesJours.Checked) ParamCourant.TypeDHoraire = ParametresGuideTV.TypeHoraire.ChaqueJour;
		}

		void RB_ChaqueSemaines_CheckedChanged(object sender, EventArgs e)
		{
			RafraichirTypePeriode();
		}

		void RB_ChaqueMois_CheckedChanged(object sender, EventArgs e)
		{
			RafraichirTypePeriode();
		}

		void radioButton1_CheckedChanged(object sender, EventArgs e)
		{
			RafraichirUtiliserHeureCourante();
		}

		/// <summary>
		/// The fixed-time fields are enabled only for "à", and the offset fields only for the
		/// current time.
		/// </summary>
		void RafraichirUtiliserHeureCourante()
		{
			ParamCourant.UtiliserHeureCourante = this.radioButton1.Checked;
			this.heureNumericUpDown.Enabled = this.RB_A.Checked;
			this.minuteNumericUpDown.Enabled = this.RB_A.Checked;
			this.decaHeureNumericUpDown.Enabled = ParamCourant.UtiliserHeureCourante;
			this.decaMinNumericUpDown.Enabled = ParamCourant.UtiliserHeureCourante;
		}

		void CMD_OK_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		void RB_A_CheckedChanged(object sender, EventArgs e)
		{
			RafraichirUtiliserHeureCourante();
		}

		void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			ParamCourant.ModeAffichage = (ParametresGuideTV.TypeAffichage)this.comboBox1.SelectedIndex;
		}

		void groupeDeChainesComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_EnTrainDeFermer) return;

			ParamCourant.GroupeDeChaines = this.groupeDeChainesComboBox.Text;
		}

		/// <summary>
		/// Forces a narrow width of 389, so groupBox1 at x=385 is clipped and the advanced settings
		/// stay hidden.
		/// </summary>
		void FRM_EditeurParametresGuideTV_Load(object sender, EventArgs e)
		{
			// Affichage par defaut minimum
			this.Width = 389;

			// Sélection de l'élement courant
			if (ParamCourant != null)
			{
				if (ParamCourant.GroupeDeChaines == null || ParamCourant.GroupeDeChaines == String.Empty)
				{
					this.groupeDeChainesComboBox.SelectedIndex = -1;
				}
			}
		}

		public int NormalWidth
		{
			get
			{
				// 12 + 363 + 10 = 385. ExtendedWidth is 385 + 296 + 10 = 691.
				return groupBox3.Left + groupBox3.Width + 10;
			}
		}

		public int ExtendedWidth
		{
			get
			{
				return groupBox1.Left + groupBox1.Width + 10;
			}
		}

		void button1_Click(object sender, EventArgs e)
		{
			// From the initial width of 389, the first click widens the form to 691, and the next
			// click sets it to 385.
			if (this.Width == this.ExtendedWidth)
			{
				this.Width = this.NormalWidth;
				button1.Text = "Afficher les propriétés avancées >>>";
			}
			else
			{
				this.Width = this.ExtendedWidth;
				button1.Text = "<<< Masquer les propriétés avancées";
			}
		}

		void button2_Click(object sender, EventArgs e)
		{
			ParamCourant.AfficherFormulaireTheme(this.ManageurGuideTV);
		}

		void nomTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Marking the key as handled discards characters that the helper flags as forbidden in
			// file names.
			if (UsefulMethods.IsForbiddenCharForFileName(e.KeyChar))
				e.Handled = true;
		}

		void FRM_EditeurParametresGuideTV_FormClosing(object sender, FormClosingEventArgs e)
		{
			m_EnTrainDeFermer = true;
		}

		void decaHeureNumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			var hh = (int)decaHeureNumericUpDown.Value;
			var mm = (int)decaMinNumericUpDown.Value;
			// Gives the minutes the sign of the hours, so hh = -1 and mm = 30 produce TimeSpan(-1,
			// -30, 0) = -1:30. When hh is 0, mm is used as entered.
			if (hh < 0) mm = -mm;

			ParamCourant.Decalage = new TimeSpan(hh, mm, 0);
		}

		void CMD_AjouterGroupeDeChaines_Click(object sender, EventArgs e)
		{
			var dialog = new FRM_GestionDUnGroupeDeChaines();
			var form = this.FindForm();
			if (form != null) dialog.TopMost = form.TopMost;

			if (dialog.ShowDialogAjouter() == DialogResult.OK)
			{
				// Impossible d'utiliser le datasource car cela affecte d'autres parties de l'application !
				var mediaLists = MediaManager.MediaManager.GetMediaLists();
				mediaLists.Add(dialog.GroupeDeChaines);
				MediaManager.MediaManager.UpdateAllMediaLists(mediaLists);
			}

			// Runs whether or not the dialog succeeded, reloading the names from MediaManager. The
			// direct handler call then copies the combo's current text into ParamCourant.
			this.GroupesDeChainesDisponibles = MediaManager.MediaManager.GetMediaListsNames();
			this.groupeDeChainesComboBox_SelectedIndexChanged(null, null);
		}
	}
}
