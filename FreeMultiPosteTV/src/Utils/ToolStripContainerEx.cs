using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace FreeMultiPosteTV.Utils
{
	/// <summary>
	/// ToolStripContainer qui retient l'agencement de ses barres d'outils (panneau, position,
	/// visibilité) sous un nom par mode d'affichage, et le sauvegarde dans une chaîne. Avec
	/// MoveOnDrop, une barre déplacée par sa poignée rejoint le panneau où elle est lâchée.
	/// </summary>
	public class ToolStripContainerEx : ToolStripContainer
	{
		/// <summary>
		/// Place d'une barre d'outils dans un agencement.
		/// </summary>
		public class EtatBarre
		{
			public string Nom;
			public DockStyle Panneau;
			public int X;
			public int Y;
			public bool Visible = true;
		}

		/// <summary>
		/// Agencement de toutes les barres sous un nom (celui d'un mode d'affichage).
		/// </summary>
		public class EtatAgencement
		{
			public string Nom;
			public List<EtatBarre> Barres = new List<EtatBarre>();
		}

		private Dictionary<string, EtatAgencement> m_Etats = new Dictionary<string, EtatAgencement>();
		private bool m_MoveOnDrop;

		public ToolStripContainerEx()
		{
			foreach (ToolStripPanel panneau in Panneaux())
				panneau.ControlAdded += new ControlEventHandler(panneau_ControlAdded);
			Layout += new LayoutEventHandler(ToolStripContainerEx_Layout);
		}

		public bool MoveOnDrop
		{
			get { return m_MoveOnDrop; }
			set { m_MoveOnDrop = value; }
		}

		/// <summary>
		/// Le panneau du haut garde au moins la hauteur de ses rangées (sous Mono, sa taille
		/// automatique répartit les barres visibles sur la largeur et peut cacher la dernière rangée).
		/// </summary>
		private void ToolStripContainerEx_Layout(object sender, LayoutEventArgs e)
		{
			ToolStripPanelRow[] rangees = TopToolStripPanel.Rows;
			if (rangees.Length > 0)
				TopToolStripPanel.MinimumSize = new Size(0, rangees[rangees.Length - 1].Bounds.Bottom);
		}

		private ToolStripPanel[] Panneaux()
		{
			return new ToolStripPanel[] { TopToolStripPanel, BottomToolStripPanel, LeftToolStripPanel, RightToolStripPanel };
		}

		private ToolStripPanel Panneau(DockStyle cote)
		{
			switch (cote)
			{
				case DockStyle.Bottom: return BottomToolStripPanel;
				case DockStyle.Left: return LeftToolStripPanel;
				case DockStyle.Right: return RightToolStripPanel;
				default: return TopToolStripPanel;
			}
		}

		private void panneau_ControlAdded(object sender, ControlEventArgs e)
		{
			ToolStrip barre = e.Control as ToolStrip;
			if (barre != null)
			{
				barre.EndDrag -= new EventHandler(barre_EndDrag);
				barre.EndDrag += new EventHandler(barre_EndDrag);
			}
		}

		private void barre_EndDrag(object sender, EventArgs e)
		{
			if (!m_MoveOnDrop)
				return;
			ToolStrip barre = (ToolStrip)sender;
			Point souris = Control.MousePosition;
			foreach (ToolStripPanel panneau in Panneaux())
			{
				if (panneau.Visible && panneau.RectangleToScreen(panneau.ClientRectangle).Contains(souris) && barre.Parent != panneau)
				{
					panneau.Join(barre, panneau.PointToClient(souris));
					return;
				}
			}
		}

		/// <summary>
		/// Retient l'agencement actuel des barres sous ce nom.
		/// </summary>
		public void SauvegarderEtat(string nom)
		{
			EtatAgencement etat = new EtatAgencement();
			etat.Nom = nom;
			foreach (ToolStripPanel panneau in Panneaux())
			{
				foreach (Control c in panneau.Controls)
				{
					ToolStrip barre = c as ToolStrip;
					if (barre == null)
						continue;
					EtatBarre etatBarre = new EtatBarre();
					etatBarre.Nom = barre.Name;
					etatBarre.Panneau = panneau.Dock;
					etatBarre.X = barre.Location.X;
					etatBarre.Y = barre.Location.Y;
					etatBarre.Visible = barre.Visible;
					etat.Barres.Add(etatBarre);
				}
			}
			m_Etats[nom] = etat;
		}

		/// <summary>
		/// Remet les barres comme dans l'agencement retenu sous ce nom (rien s'il n'y en a pas).
		/// </summary>
		public void ChargerEtat(string nom)
		{
			EtatAgencement etat;
			if (!m_Etats.TryGetValue(nom, out etat))
				return;

			Dictionary<string, ToolStrip> barres = new Dictionary<string, ToolStrip>();
			foreach (ToolStripPanel panneau in Panneaux())
				foreach (Control c in panneau.Controls)
					if (c is ToolStrip && !string.IsNullOrEmpty(c.Name))
						barres[c.Name] = (ToolStrip)c;

			SuspendLayout();
			foreach (EtatBarre etatBarre in etat.Barres)
			{
				ToolStrip barre;
				if (etatBarre.Nom == null || !barres.TryGetValue(etatBarre.Nom, out barre))
					continue;
				ToolStripPanel panneau = Panneau(etatBarre.Panneau);
				if (barre.Parent != panneau)
					panneau.Join(barre, new Point(etatBarre.X, etatBarre.Y));
				else
					barre.Location = new Point(etatBarre.X, etatBarre.Y);
				barre.Visible = etatBarre.Visible;
			}
			ResumeLayout();
		}

		/// <summary>
		/// Visibilité de la barre nomBarre dans l'agencement nom (vrai si rien n'est retenu).
		/// </summary>
		public bool BarreOutilVisible(string nom, string nomBarre)
		{
			EtatAgencement etat;
			if (m_Etats.TryGetValue(nom, out etat))
				foreach (EtatBarre etatBarre in etat.Barres)
					if (etatBarre.Nom == nomBarre)
						return etatBarre.Visible;
			return true;
		}

		/// <summary>
		/// Tous les agencements retenus, en XML.
		/// </summary>
		public string SauvegarderLesEtats()
		{
			XmlSerializer xs = new XmlSerializer(typeof(List<EtatAgencement>));
			using (StringWriter sw = new StringWriter())
			{
				xs.Serialize(sw, new List<EtatAgencement>(m_Etats.Values));
				return sw.ToString();
			}
		}

		/// <summary>
		/// Reprend les agencements sauvegardés par SauvegarderLesEtats ; une chaîne vide ou
		/// illisible n'en donne aucun.
		/// </summary>
		public void ChargerLesEtats(string etats)
		{
			m_Etats.Clear();
			if (string.IsNullOrEmpty(etats))
				return;
			try
			{
				XmlSerializer xs = new XmlSerializer(typeof(List<EtatAgencement>));
				using (StringReader sr = new StringReader(etats))
					foreach (EtatAgencement etat in (List<EtatAgencement>)xs.Deserialize(sr))
						if (etat.Nom != null)
							m_Etats[etat.Nom] = etat;
			}
			catch (InvalidOperationException)
			{
			}
		}
	}
}
