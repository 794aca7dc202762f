/*
 * Keeps floating on-screen text windows, each under a caller-chosen key with its own display
 * settings, and shows them over a parent control or, with none, the primary screen. ShowOSD, Hide
 * and ChangeRegisteredOSDParams index the dictionary directly, so a key must be registered first
 * or they throw. Showing clears the all-hidden flag, and HideAll sets it again; a move or resize
 * of the parent also calls HideAll.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using FreeMultiPosteTV.OSD.Configuration;
using FreeMultiPosteTV.Utils;

namespace FreeMultiPosteTV.OSD
{
	/// <summary>
	/// Gestionnaire de OSD.
	/// </summary>
	public class OSDManager
	{
		/// <summary>
		/// A value type, so a dictionary entry is read as a copy; changing settings means building
		/// a new pair and storing it back, as ChangeRegisteredOSDParams does.
		/// </summary>
		private struct OSDWin
		{
			public FloatingOSDWindow OSD;
			public ConfigurationOSD param;
		}

		private Dictionary<object, OSDWin> m_OSDs;
		/// <summary>
		/// True when every window is known to be hidden, letting HideAll skip its loop; hiding a
		/// single key leaves it unchanged.
		/// </summary>
		private bool m_ToutEstMasque;
		private bool m_Enable;

		

		private Control m_ParentControl;


		public bool Enable 
		{ 
			get 
			{ 
				return this.m_Enable; 
			} 
			set 
			{
				if (this.m_Enable != value)
				{
					this.m_Enable = value;
					// Turning off hides everything. Turning on is undone at once on Windows
					// 9x-family systems or NT 4 and earlier, so the property still reads false
					// there.
					if (!this.m_Enable)
						this.HideAll();
					else
					{
						// Désactive si on est sur une plateforme qui ne supporte pas les OSDs
						if (System.Environment.OSVersion.Platform == PlatformID.Win32Windows ||
							(
							 System.Environment.OSVersion.Platform == PlatformID.Win32NT &&
							System.Environment.OSVersion.Version.Major <= 4)
							)
							this.m_Enable=false;
					}
				}
			} 
		}

		public OSDManager()
		{
			this.m_OSDs = new Dictionary<object, OSDWin>();
			this.m_ToutEstMasque = true;
			this.m_Enable = false;
			this.m_ParentControl = null;
		}


		public Control ParentControl 
		{
			get { return this.m_ParentControl; }
			set 
			{ 
				if (object.ReferenceEquals(this.m_ParentControl,value)) // Ne doit pas appeler Equals !!!
					return; // Ne doit pas appeler Equals !!!

				if (this.m_ParentControl != null)
				{
					this.m_ParentControl.Resize -= new EventHandler(m_Conteneur_Resize);
					this.m_ParentControl.Move -= new EventHandler(m_Conteneur_Move);
				}
				this.m_ParentControl = value;
				if (this.m_ParentControl != null)
				{
					this.m_ParentControl.Resize+=new EventHandler(m_Conteneur_Resize);
					this.m_ParentControl.Move+=new EventHandler(m_Conteneur_Move);
				}
			}
 		}


		/// <summary>
		/// Enregistre des paramètres d'affichage d'un OSD. Les paramètres sont ensuite rappelés quand on vas montrer l'OSD.
		/// </summary>
		/// <param name="cle"></param>
		/// <param name="parametres"></param>
		public void RegisterOSDParams(object cle, ConfigurationOSD parametres)
		{
			// Re-registering a key keeps its existing window and only swaps the settings.
			if (this.m_OSDs.ContainsKey(cle))
			{
				this.ChangeRegisteredOSDParams(cle, parametres);
			}
			else
			{
				OSDWin osd;
				osd.OSD = new FloatingOSDWindow();
				osd.param = parametres;
				this.m_OSDs.Add(cle, osd);
			}
		}

		/// <summary>
		/// Désenregistre un OSD existant. 
		/// Ne le détruit pas.
		/// </summary>
		/// <param name="cle"></param>
		public void UnregisterOSDParams(object cle)
		{
			// The window is dropped without being hidden, so one still shown is no longer reached
			// by Hide or HideAll.
			this.m_OSDs.Remove(cle);
		}

		/// <summary>
		/// Change les paramètres d'affichage d'un OSD enregistré.
		/// </summary>
		/// <param name="cle"></param>
		/// <param name="configurationOSD"></param>
		public void ChangeRegisteredOSDParams(object cle, ConfigurationOSD configurationOSD)
		{
			OSDWin osd;
			osd.OSD = this.m_OSDs[cle].OSD;
			osd.param = configurationOSD;
			this.m_OSDs[cle]=osd;
		}

		public void ShowOSD(object cle,string texte)
		{
			if (!this.m_Enable)
				return;

			// Null or whitespace-only text hides this key's window instead of showing an empty
			// one.
			if (texte == null || texte.Trim() == string.Empty)
			{
				this.m_OSDs[cle].OSD.Hide();
				return;
			}
			
			this.m_ToutEstMasque = false;

			Rectangle tailleConteneur;
			if (this.m_ParentControl == null)
			{
				tailleConteneur=Screen.PrimaryScreen.Bounds;
			}
			else
			{
				tailleConteneur = this.m_ParentControl.ClientRectangle;
			}

			ConfigurationOSD param = this.m_OSDs[cle].param;
			FloatingOSDWindow osd = this.m_OSDs[cle].OSD;

			// With an 800-pixel-wide container at X 0 and PercentX 50, position_x is 400.
			int position_x = (int)(tailleConteneur.Width * param.PercentX/100F) + tailleConteneur.X;
			int position_y = (int)(tailleConteneur.Height * param.PercentY/100F) + tailleConteneur.Y;

			Font fontUtilise;
			if (param.AdjustFontSizeAutomatically)
			{	
				fontUtilise = this.TrouverTailleFont(this.m_OSDs[cle], tailleConteneur.Width).Font;
			}
			else
			{	
				fontUtilise = param.Font.Font;
			}

			// The last argument is the width left from the anchor to the container's right edge,
			// 800 - 400 = 400 in the example above.
			osd.PrecomputeDatas(param.Transparency, param.Color.Color, fontUtilise,param.ShowDelayMilliseconds,FloatingWindow.AnimateMode.Blend,0, texte, tailleConteneur.Width - (position_x-tailleConteneur.X));
				
			Point position = new Point();
			// The anchor becomes the window's bottom-right corner, and a window larger than the
			// offset is clamped to 0 below.
			position.X = position_x - osd.Width;
			position.Y = position_y - osd.Height;

			if (position.X < 0) 
				position.X = 0;
			if (position.Y < 0) 
				position.Y = 0; 
                

			// Positions so far are in the parent's client coordinates and are turned into screen
			// coordinates here.
			if (m_ParentControl != null)
				position = m_ParentControl.PointToScreen(position);


			osd.ShowFromPrecomputedDatas(position);
				

		}

		private SerializableFont TrouverTailleFont(OSDWin osd, int conteneurWidth)
		{
			// Size is 3 percent of the container width, for example 24 for 800 pixels, keeping the
			// configured name and style.
			float taille2 = (float)conteneurWidth * 0.03F;

			SerializableFont effectiveFont = new SerializableFont();
			effectiveFont.Name = osd.param.Font.Name;
			effectiveFont.Style = osd.param.Font.Style;
			effectiveFont.Size = taille2;
			return effectiveFont;
		}



		public void Hide(object cle)
		{
			this.m_OSDs[cle].OSD.Hide();
		}

		public void HideAll()
		{
			if (this.m_ToutEstMasque)
				return;
			foreach (KeyValuePair<object, OSDWin> pair in this.m_OSDs)
			{
				pair.Value.OSD.Hide();
			}
			this.m_ToutEstMasque = true;
		}

		void m_Conteneur_Resize(object sender, EventArgs e)
		{
			this.HideAll();
		}

		void m_Conteneur_Move(object sender, EventArgs e)
		{
			this.HideAll();
		}

	}
}
