using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FreeMultiPosteTV.Utils
{
	/// <summary>
	/// Case montrant une couleur ; un clic ouvre le choix de couleur, et la couleur choisie
	/// devient CouleurSelectionnee (liable à une SerializableColor d'un thème).
	/// </summary>
	public class CtrlCouleur : UserControl, INotifyPropertyChanged
	{
		private Label m_Case;
		private SerializableColor m_CouleurSelectionnee = new SerializableColor(Color.Black);

		/// <summary>
		/// Signalé à la liaison de données quand la couleur change.
		/// </summary>
		public event EventHandler CouleurSelectionneeChanged;
		public event PropertyChangedEventHandler PropertyChanged;

		public CtrlCouleur()
		{
			m_Case = new Label();
			m_Case.BorderStyle = BorderStyle.FixedSingle;
			m_Case.TextAlign = ContentAlignment.MiddleCenter;
			m_Case.Cursor = Cursors.Hand;
			m_Case.Dock = DockStyle.Fill;
			m_Case.Click += new EventHandler(m_Case_Click);
			Controls.Add(m_Case);
			Size = new Size(106, 20);
			AfficherCouleur();
		}

		[Bindable(true)]
		public SerializableColor CouleurSelectionnee
		{
			get { return m_CouleurSelectionnee; }
			set
			{
				m_CouleurSelectionnee = value ?? new SerializableColor(Color.Black);
				AfficherCouleur();
				if (CouleurSelectionneeChanged != null)
					CouleurSelectionneeChanged(this, EventArgs.Empty);
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("CouleurSelectionnee"));
			}
		}

		private void AfficherCouleur()
		{
			Color couleur = m_CouleurSelectionnee.Color;
			m_Case.BackColor = Color.FromArgb(255, couleur);
			m_Case.ForeColor = couleur.GetBrightness() < 0.5f ? Color.White : Color.Black;
			m_Case.Text = couleur.R + ", " + couleur.G + ", " + couleur.B;
		}

		private void m_Case_Click(object sender, EventArgs e)
		{
			// Le contrôle prend le focus (il devient le contrôle actif), pour que la liaison reprenne
			// la valeur choisie à sa validation.
			Select();
			using (ColorDialog dialogue = new ColorDialog())
			{
				dialogue.Color = m_CouleurSelectionnee.Color;
				dialogue.FullOpen = true;
				if (dialogue.ShowDialog(this) == DialogResult.OK)
				{
					SerializableColor couleur = new SerializableColor(dialogue.Color);
					// Keeps the transparency, which the dialog does not edit.
					couleur.A = m_CouleurSelectionnee.A;
					CouleurSelectionnee = couleur;
				}
			}
		}
	}
}
