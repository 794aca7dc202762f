using System;
using System.Drawing;
using System.Windows.Forms;

namespace FreeMultiPosteTV.VLC
{
	/// <summary>
	/// Contient les vues vidéo (VLC_UserControl) : la vue principale occupe toute la place, les autres
	/// sont des PiP posées dessus, que l'utilisateur peut déplacer. Un clic sur une vue la sélectionne.
	/// </summary>
	public class VLC_UserControlsProvider : Control
	{
		private VLC_UserControl m_MasterVlcControl;
		private VLC_UserControl m_SelectedVlcControl;
		private VLC_UserControl m_FullscreenVlcControl;
		private Control[] m_SelectionFrame = new Control[] { new Control(), new Control(), new Control(), new Control() };

		public VLC_UserControlsProvider()
		{
			this.BackColor = Color.Black;
		}

		/// <summary>
		/// Vue sur laquelle portent les commandes (cadre visible). Le cadre est fait de quatre bandes posées
		/// dans la vue par-dessus la vidéo : changer la bordure de la vue recréerait sous Mono la fenêtre où
		/// libvlc dessine.
		/// </summary>
		public VLC_UserControl SelectedVlcControl
		{
			get { return m_SelectedVlcControl; }
			set
			{
				if (m_SelectedVlcControl != null)
					m_SelectedVlcControl.SizeChanged -= new EventHandler(SelectedVlcControl_SizeChanged);
				m_SelectedVlcControl = value;
				if (m_SelectedVlcControl != null)
					m_SelectedVlcControl.SizeChanged += new EventHandler(SelectedVlcControl_SizeChanged);
				SelectedVlcControl_SizeChanged(this, EventArgs.Empty);
			}
		}

		private void SelectedVlcControl_SizeChanged(object sender, EventArgs e)
		{
			Size size = m_SelectedVlcControl != null ? m_SelectedVlcControl.ClientSize : Size.Empty;
			Rectangle[] edges = new Rectangle[] { new Rectangle(0, 0, size.Width, 1), new Rectangle(0, size.Height - 1, size.Width, 1),
				new Rectangle(0, 0, 1, size.Height), new Rectangle(size.Width - 1, 0, 1, size.Height) };
			for (int i = 0; i < edges.Length; i++)
			{
				m_SelectionFrame[i].Parent = m_SelectedVlcControl;
				m_SelectionFrame[i].Bounds = edges[i];
				m_SelectionFrame[i].BringToFront();
			}
		}

		/// <summary>
		/// Vue plein cadre ; l'ancienne vue principale prend la place de la PiP qui la remplace.
		/// </summary>
		public VLC_UserControl MasterVlcControl
		{
			get { return m_MasterVlcControl; }
			set
			{
				if (value == m_MasterVlcControl)
					return;

				VLC_UserControl oldMaster = m_MasterVlcControl;
				m_MasterVlcControl = value;

				if (oldMaster != null && Controls.Contains(oldMaster))
				{
					oldMaster.Dock = DockStyle.None;
					if (value != null)
						oldMaster.Bounds = value.Bounds;
					else
						oldMaster.Bounds = PiPBounds(Controls.Count - 1);
					oldMaster.BringToFront();
				}
				if (value != null)
				{
					value.Dock = DockStyle.Fill;
					value.SendToBack();
				}
			}
		}

		/// <summary>
		/// Place des PiP : un quart de la largeur, en 4/3, alignées en bas à droite.
		/// </summary>
		private Rectangle PiPBounds(int index)
		{
			int width = Math.Max(ClientSize.Width / 4, 32);
			int height = width * 3 / 4;
			int x = ClientSize.Width - (width + 8) * index;
			return new Rectangle(Math.Max(0, x), Math.Max(0, ClientSize.Height - height - 8), width, height);
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			VLC_UserControl child = (VLC_UserControl)e.Control;
			// Un clic sur la vue ou sur l'une de ses parties la sélectionne
			child.MouseDown += new MouseEventHandler(child_MouseDown);
			foreach (Control part in child.Controls)
				part.MouseDown += new MouseEventHandler(child_MouseDown);

			// Retour du plein écran : la vue a remis elle-même sa place
			if (child == m_FullscreenVlcControl)
			{
				m_FullscreenVlcControl = null;
				if (child == m_MasterVlcControl)
					child.SendToBack();
				else
					child.BringToFront();
				return;
			}

			if (m_MasterVlcControl == null)
			{
				MasterVlcControl = child;
			}
			else
			{
				child.Dock = DockStyle.None;
				child.Bounds = PiPBounds(Controls.Count - 1);
				child.BringToFront();
			}
		}

		protected override void OnControlRemoved(ControlEventArgs e)
		{
			base.OnControlRemoved(e);
			VLC_UserControl child = (VLC_UserControl)e.Control;
			child.MouseDown -= new MouseEventHandler(child_MouseDown);
			foreach (Control part in child.Controls)
				part.MouseDown -= new MouseEventHandler(child_MouseDown);

			// Passage en plein écran : la vue reviendra à sa place
			if (child.VLC != null && child.VLC.Fullscreen)
			{
				m_FullscreenVlcControl = child;
				return;
			}

			if (child == m_MasterVlcControl)
			{
				m_MasterVlcControl = null;
				if (Controls.Count > 0)
					MasterVlcControl = (VLC_UserControl)Controls[Controls.Count - 1];
			}
			if (child == m_SelectedVlcControl)
				SelectedVlcControl = m_MasterVlcControl;
		}

		private void child_MouseDown(object sender, MouseEventArgs e)
		{
			Control view = (Control)sender;
			while (!(view is VLC_UserControl))
				view = view.Parent;
			SelectedVlcControl = (VLC_UserControl)view;
		}
	}
}
