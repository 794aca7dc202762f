using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FreeMultiPosteTV.Utils
{
	/// <summary>
	/// Case montrant une police ; un clic ouvre le choix de police, et la police choisie
	/// devient PoliceSelectionnee (liable à une SerializableFont d'un thème).
	/// </summary>
	public class CtrlPolice : UserControl
	{
		private Label m_Case;
		private SerializableFont m_PoliceSelectionnee = new SerializableFont("Microsoft Sans Serif", 8.25f);

		/// <summary>
		/// Signalé à la liaison de données quand la police change.
		/// </summary>
		public event EventHandler PoliceSelectionneeChanged;

		public CtrlPolice()
		{
			m_Case = new Label();
			m_Case.BorderStyle = BorderStyle.FixedSingle;
			m_Case.TextAlign = ContentAlignment.MiddleCenter;
			m_Case.Cursor = Cursors.Hand;
			m_Case.Dock = DockStyle.Fill;
			m_Case.Click += new EventHandler(m_Case_Click);
			Controls.Add(m_Case);
			Size = new Size(106, 20);
			AfficherPolice();
		}

		[Bindable(true)]
		public SerializableFont PoliceSelectionnee
		{
			get { return m_PoliceSelectionnee; }
			set
			{
				m_PoliceSelectionnee = value ?? new SerializableFont("Microsoft Sans Serif", 8.25f);
				AfficherPolice();
				if (PoliceSelectionneeChanged != null)
					PoliceSelectionneeChanged(this, EventArgs.Empty);
			}
		}

		private void AfficherPolice()
		{
			m_Case.Text = m_PoliceSelectionnee.Name + ", " + m_PoliceSelectionnee.Size;
		}

		private void m_Case_Click(object sender, EventArgs e)
		{
			// Le contrôle prend le focus (il devient le contrôle actif), pour que la liaison reprenne
			// la valeur choisie à sa validation.
			Select();
			using (FontDialog dialogue = new FontDialog())
			{
				dialogue.Font = m_PoliceSelectionnee.Font;
				if (dialogue.ShowDialog(this) == DialogResult.OK)
					PoliceSelectionnee = new SerializableFont(dialogue.Font.Name, dialogue.Font.Size, dialogue.Font.Style);
			}
		}
	}
}
