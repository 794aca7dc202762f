using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuadeVan
{
	/// <summary>
	/// Coin de la balisette où se trouve la pointe qui la relie au contrôle.
	/// </summary>
	public enum AnchorLocationEnum
	{
		TopLeft,
		TopRight,
		BottomLeft,
		BottomRight
	}

	/// <summary>
	/// Où la balisette s'ouvre.
	/// </summary>
	public enum BalloonShowPositionEnum
	{
		OnMousePointer
	}

	/// <summary>
	/// Ce qui ouvre la balisette.
	/// </summary>
	public enum BalloonShowStyleEnum
	{
		ShowOnMouseHover
	}

	/// <summary>
	/// Balisette d'aide : ajoute aux contrôles un texte (BalloonTipText) montré dans une Balloon
	/// quand la souris reste HoverDelay ms sur le contrôle. BeforeOpenning permet de remplir ou
	/// d'annuler la balisette juste avant son ouverture.
	/// </summary>
	[ProvideProperty("BalloonTipText", typeof(Control))]
	public class BalloonTip : Component, IExtenderProvider
	{
		public delegate void BeforeOpenningDelegate(BalloonProperties balloonProperties, BalloonShowPositionEnum balloonShowPosition, Point mouseLocation, out bool cancelOpen);

		/// <summary>
		/// Levé avant chaque ouverture, avec une copie des propriétés que le gestionnaire peut modifier.
		/// </summary>
		public event BeforeOpenningDelegate BeforeOpenning;

		private BalloonProperties m_Properties = new BalloonProperties();
		private Dictionary<Control, string> m_Texts = new Dictionary<Control, string>();
		private Timer m_HoverTimer = new Timer();
		private Timer m_HideTimer = new Timer();
		private Control m_HoveredControl;
		private Balloon m_Balloon;
		private bool m_Enabled = true;
		private BalloonShowPositionEnum m_ShowPosition = BalloonShowPositionEnum.OnMousePointer;
		private BalloonShowStyleEnum m_ShowStyle = BalloonShowStyleEnum.ShowOnMouseHover;

		public BalloonTip()
		{
			m_HoverTimer.Interval = 500;
			m_HoverTimer.Tick += new EventHandler(m_HoverTimer_Tick);
			m_HideTimer.Tick += new EventHandler(m_HideTimer_Tick);
		}

		public BalloonTip(IContainer container)
			: this()
		{
			container.Add(this);
		}

		#region Propriétés de la balisette

		public Size AnchorSize { get { return m_Properties.AnchorSize; } set { m_Properties.AnchorSize = value; } }
		public int AutoHideDelay { get { return m_Properties.AutoHideDelay; } set { m_Properties.AutoHideDelay = value; } }
		public Color BalloonColor { get { return m_Properties.BalloonColor; } set { m_Properties.BalloonColor = value; } }
		public Color BorderColor { get { return m_Properties.BorderColor; } set { m_Properties.BorderColor = value; } }
		public int BorderWidth { get { return m_Properties.BorderWidth; } set { m_Properties.BorderWidth = value; } }
		public string Caption { get { return m_Properties.Caption; } set { m_Properties.Caption = value; } }
		public int CornerRadius { get { return m_Properties.CornerRadius; } set { m_Properties.CornerRadius = value; } }
		/// <summary>
		/// Délai (ms) avant de fermer la balisette quand la souris quitte le contrôle.
		/// </summary>
		public int DelayedHideDelay { get { return m_Properties.DelayedHideDelay; } set { m_Properties.DelayedHideDelay = value; } }
		public Font Font { get { return m_Properties.Font; } set { m_Properties.Font = value; } }
		public Bitmap Icon { get { return m_Properties.Icon; } set { m_Properties.Icon = value; } }
		public Size MaxIconSize { get { return m_Properties.MaxIconSize; } set { m_Properties.MaxIconSize = value; } }
		public int MaxWidth { get { return m_Properties.MaxWidth; } set { m_Properties.MaxWidth = value; } }
		public Color TextColor { get { return m_Properties.TextColor; } set { m_Properties.TextColor = value; } }

		#endregion

		public bool Enabled
		{
			get { return m_Enabled; }
			set
			{
				m_Enabled = value;
				if (!value)
					HideBalloon();
			}
		}

		/// <summary>
		/// Temps (ms) pendant lequel la souris doit rester sur le contrôle.
		/// </summary>
		public int HoverDelay
		{
			get { return m_HoverTimer.Interval; }
			set { m_HoverTimer.Interval = Math.Max(1, value); }
		}

		public BalloonShowPositionEnum ShowPosition
		{
			get { return m_ShowPosition; }
			set { m_ShowPosition = value; }
		}

		public BalloonShowStyleEnum ShowStyle
		{
			get { return m_ShowStyle; }
			set { m_ShowStyle = value; }
		}

		/// <summary>
		/// Vrai quand une balisette est affichée.
		/// </summary>
		public bool BalloonActivated
		{
			get { return m_Balloon != null && m_Balloon.Visible; }
		}

		public bool CanExtend(object extendee)
		{
			return extendee is Control && !(extendee is Form);
		}

		public string GetBalloonTipText(Control control)
		{
			string text;
			return m_Texts.TryGetValue(control, out text) ? text : string.Empty;
		}

		/// <summary>
		/// Un texte vide retire la balisette du contrôle.
		/// </summary>
		public void SetBalloonTipText(Control control, string text)
		{
			bool known = m_Texts.ContainsKey(control);
			if (string.IsNullOrEmpty(text))
			{
				if (known)
				{
					m_Texts.Remove(control);
					control.MouseEnter -= new EventHandler(Control_MouseEnter);
					control.MouseLeave -= new EventHandler(Control_MouseLeave);
				}
				return;
			}
			m_Texts[control] = text;
			if (!known)
			{
				control.MouseEnter += new EventHandler(Control_MouseEnter);
				control.MouseLeave += new EventHandler(Control_MouseLeave);
			}
		}

		/// <summary>
		/// Ferme la balisette et repart comme si la souris venait d'entrer de nouveau dans le
		/// contrôle (pour qu'elle se rouvre sur l'élément suivant sous la souris).
		/// </summary>
		public void SimulateLeaveEnter(Control control)
		{
			Control_MouseLeave(control, EventArgs.Empty);
			HideBalloon();
			Control_MouseEnter(control, EventArgs.Empty);
		}

		private void Control_MouseEnter(object sender, EventArgs e)
		{
			m_HideTimer.Stop();
			m_HoveredControl = (Control)sender;
			m_HoverTimer.Stop();
			if (m_Enabled)
				m_HoverTimer.Start();
		}

		private void Control_MouseLeave(object sender, EventArgs e)
		{
			m_HoverTimer.Stop();
			m_HoveredControl = null;
			if (m_Balloon == null)
				return;
			if (DelayedHideDelay > 0)
			{
				m_HideTimer.Interval = DelayedHideDelay;
				m_HideTimer.Start();
			}
			else
				HideBalloon();
		}

		private void m_HideTimer_Tick(object sender, EventArgs e)
		{
			m_HideTimer.Stop();
			// Leaves it open while the mouse is on the balloon itself.
			if (m_Balloon != null && m_Balloon.HasMouseInside)
				m_HideTimer.Start();
			else
				HideBalloon();
		}

		private void m_HoverTimer_Tick(object sender, EventArgs e)
		{
			m_HoverTimer.Stop();
			Control control = m_HoveredControl;
			if (!m_Enabled || control == null || control.IsDisposed)
				return;

			BalloonProperties properties = CopyProperties();
			properties.Text = GetBalloonTipText(control);
			Point mouseLocation = control.PointToClient(Control.MousePosition);

			bool cancel = false;
			if (BeforeOpenning != null)
				BeforeOpenning(properties, m_ShowPosition, mouseLocation, out cancel);
			if (cancel)
				return;

			HideBalloon();
			m_Balloon = new Balloon(control, properties, m_ShowPosition, mouseLocation);
			m_Balloon.Init();
			m_Balloon.Show();
		}

		private BalloonProperties CopyProperties()
		{
			BalloonProperties copy = new BalloonProperties();
			copy.AnchorSize = m_Properties.AnchorSize;
			copy.AutoHideDelay = m_Properties.AutoHideDelay;
			copy.BalloonColor = m_Properties.BalloonColor;
			copy.BorderColor = m_Properties.BorderColor;
			copy.BorderWidth = m_Properties.BorderWidth;
			copy.Caption = m_Properties.Caption;
			copy.CornerRadius = m_Properties.CornerRadius;
			copy.DelayedHideDelay = m_Properties.DelayedHideDelay;
			copy.Font = m_Properties.Font;
			copy.Icon = m_Properties.Icon;
			copy.MaxIconSize = m_Properties.MaxIconSize;
			copy.MaxWidth = m_Properties.MaxWidth;
			copy.TextColor = m_Properties.TextColor;
			return copy;
		}

		private void HideBalloon()
		{
			m_HideTimer.Stop();
			if (m_Balloon != null)
			{
				m_Balloon.Close();
				m_Balloon.Dispose();
				m_Balloon = null;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				HideBalloon();
				m_HoverTimer.Dispose();
				m_HideTimer.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
