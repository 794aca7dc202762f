using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanmeVia.Controls
{
	/// <summary>
	/// Assistant : montre une page de Pages à la fois, avec les boutons Précédent, Suivant (ou
	/// Terminer sur une page Finish) et Annuler. Avant chaque changement, BeforeSwitchPages peut
	/// annuler ou choisir une autre page cible.
	/// </summary>
	public class Wizard : UserControl
	{
		public class BeforeSwitchPagesEventArgs : EventArgs
		{
			private int m_OldIndex;
			private int m_NewIndex;
			private bool m_NextButtonUsed;
			private bool m_Cancel;

			public BeforeSwitchPagesEventArgs(int oldIndex, int newIndex, bool nextButtonUsed)
			{
				m_OldIndex = oldIndex;
				m_NewIndex = newIndex;
				m_NextButtonUsed = nextButtonUsed;
			}

			public int OldIndex { get { return m_OldIndex; } }
			/// <summary>
			/// Page qui sera montrée ; le gestionnaire peut la changer.
			/// </summary>
			public int NewIndex { get { return m_NewIndex; } set { m_NewIndex = value; } }
			/// <summary>
			/// Vrai pour Suivant, faux pour Précédent.
			/// </summary>
			public bool NextButtonUsed { get { return m_NextButtonUsed; } }
			public bool Cancel { get { return m_Cancel; } set { m_Cancel = value; } }
		}

		public class AfterSwitchPagesEventArgs : EventArgs
		{
			private int m_OldIndex;
			private int m_NewIndex;
			private bool m_NextButtonUsed;

			public AfterSwitchPagesEventArgs(int oldIndex, int newIndex, bool nextButtonUsed)
			{
				m_OldIndex = oldIndex;
				m_NewIndex = newIndex;
				m_NextButtonUsed = nextButtonUsed;
			}

			public int OldIndex { get { return m_OldIndex; } }
			public int NewIndex { get { return m_NewIndex; } }
			public bool NextButtonUsed { get { return m_NextButtonUsed; } }
		}

		public delegate void BeforeSwitchPagesEventHandler(object sender, BeforeSwitchPagesEventArgs e);
		public delegate void AfterSwitchPagesEventHandler(object sender, AfterSwitchPagesEventArgs e);

		public event BeforeSwitchPagesEventHandler BeforeSwitchPages;
		public event AfterSwitchPagesEventHandler AfterSwitchPages;

		private WizardPagesCollection m_Pages;
		private int m_SelectedIndex = -1;
		private Image m_HeaderImage;
		private Image m_WelcomeImage;
		private Panel m_Boutons;
		private Button m_Precedent;
		private Button m_Suivant;
		private Button m_Annuler;

		public Wizard()
		{
			m_Pages = new WizardPagesCollection(this);

			m_Precedent = new Button();
			m_Precedent.Text = "< &Précédent";
			m_Precedent.Click += new EventHandler(m_Precedent_Click);
			m_Suivant = new Button();
			m_Suivant.Text = "&Suivant >";
			m_Suivant.Click += new EventHandler(m_Suivant_Click);
			m_Annuler = new Button();
			m_Annuler.Text = "Annuler";
			m_Annuler.Click += new EventHandler(m_Annuler_Click);

			m_Boutons = new Panel();
			m_Boutons.Dock = DockStyle.Bottom;
			m_Boutons.Height = 48;
			m_Boutons.Controls.AddRange(new Control[] { m_Precedent, m_Suivant, m_Annuler });
			m_Boutons.Resize += new EventHandler(m_Boutons_Resize);
			m_Boutons.Paint += new PaintEventHandler(m_Boutons_Paint);
			Controls.Add(m_Boutons);
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public WizardPagesCollection Pages
		{
			get { return m_Pages; }
		}

		/// <summary>
		/// Image du bandeau des pages Standard.
		/// </summary>
		public Image HeaderImage
		{
			get { return m_HeaderImage; }
			set { m_HeaderImage = value; Invalidate(true); }
		}

		/// <summary>
		/// Image à gauche des pages Welcome et Finish.
		/// </summary>
		public Image WelcomeImage
		{
			get { return m_WelcomeImage; }
			set { m_WelcomeImage = value; Invalidate(true); }
		}

		public bool NextEnabled
		{
			get { return m_Suivant.Enabled; }
			set { m_Suivant.Enabled = value; }
		}

		/// <summary>
		/// Page montrée (-1 : aucune). Changer l'index ne lève pas les évènements.
		/// </summary>
		public int SelectedIndex
		{
			get { return m_SelectedIndex; }
			set
			{
				m_SelectedIndex = value;
				for (int i = 0; i < m_Pages.Count; i++)
				{
					WizardPage page = m_Pages[i];
					if (page.Parent != this)
						Controls.Add(page);
					page.Dock = DockStyle.Fill;
					page.Visible = i == value;
					if (i == value)
						page.BringToFront();
				}
				m_Precedent.Enabled = value > 0;
				m_Suivant.Enabled = true;
				m_Suivant.Text = value >= 0 && m_Pages[value].Style == WizardPageStyle.Finish ? "&Terminer" : "&Suivant >";
			}
		}

		private void Basculer(int nouvelIndex, bool suivant)
		{
			int ancienIndex = m_SelectedIndex;
			BeforeSwitchPagesEventArgs avant = new BeforeSwitchPagesEventArgs(ancienIndex, nouvelIndex, suivant);
			if (BeforeSwitchPages != null)
				BeforeSwitchPages(this, avant);
			if (avant.Cancel || avant.NewIndex < 0 || avant.NewIndex >= m_Pages.Count)
				return;
			SelectedIndex = avant.NewIndex;
			if (AfterSwitchPages != null)
				AfterSwitchPages(this, new AfterSwitchPagesEventArgs(ancienIndex, avant.NewIndex, suivant));
		}

		private void m_Precedent_Click(object sender, EventArgs e)
		{
			if (m_SelectedIndex > 0)
				Basculer(m_SelectedIndex - 1, false);
		}

		private void m_Suivant_Click(object sender, EventArgs e)
		{
			if (m_SelectedIndex >= 0 && m_Pages[m_SelectedIndex].Style == WizardPageStyle.Finish)
				FermerFormulaire(DialogResult.OK);
			else if (m_SelectedIndex < m_Pages.Count - 1)
				Basculer(m_SelectedIndex + 1, true);
		}

		private void m_Annuler_Click(object sender, EventArgs e)
		{
			FermerFormulaire(DialogResult.Cancel);
		}

		private void FermerFormulaire(DialogResult resultat)
		{
			Form form = FindForm();
			if (form != null)
			{
				form.DialogResult = resultat;
				form.Close();
			}
		}

		private void m_Boutons_Resize(object sender, EventArgs e)
		{
			int y = (m_Boutons.Height - m_Suivant.Height) / 2;
			m_Annuler.Location = new Point(m_Boutons.Width - m_Annuler.Width - 10, y);
			m_Suivant.Location = new Point(m_Annuler.Left - m_Suivant.Width - 10, y);
			m_Precedent.Location = new Point(m_Suivant.Left - m_Precedent.Width, y);
		}

		private void m_Boutons_Paint(object sender, PaintEventArgs e)
		{
			ControlPaint.DrawBorder3D(e.Graphics, 0, 0, m_Boutons.Width, 2, Border3DStyle.Etched, Border3DSide.Top);
		}
	}
}
