/*
 * Supplies a ProfessionalColorTable whose colours come from one private Color field each, not from
 * the base class's own scheme. The fields are filled in one of three ways: the second constructor
 * copies another table, InitTanLunaColors reloads the base scheme, or the Couleur-prefixed
 * properties set them one at a time, passing each colour as a Configuration.Couleur. The
 * overridden Color getters only return those fields and carry XmlIgnore, so the Couleur properties
 * are the read/write form. With the parameterless constructor alone, every colour is Color.Empty.
 * CouleursSysteme forwards to the base UseSystemColors, and CoinsArrondis is only stored.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;

#pragma warning disable CS1591 // Ignorer les avertissements XML manquants

namespace FreeMultiPosteTV.Utils
{
	/// <summary>
	/// Couleurs des ToolStrip (Menu)
	/// </summary>
	public class ToolStripColorTable : ProfessionalColorTable
	{
		#region Variables

		private bool m_CouleursSysteme = false;
		/// <summary>
		/// Each field backs the override of the same name and the matching Couleur property. Color
		/// is a value type, so a field holds its own copy and never follows later changes to the
		/// table or Couleur it came from. An unassigned field is default(Color), which equals
		/// Color.Empty.
		/// </summary>
		private Color m_ButtonCheckedGradientBegin;
		private Color m_ButtonCheckedGradientEnd;
		private Color m_ButtonCheckedGradientMiddle;
		private Color m_ButtonCheckedHighlight;
		private Color m_ButtonCheckedHighlightBorder;
		private Color m_ButtonPressedBorder;
		private Color m_ButtonPressedGradientBegin;
		private Color m_ButtonPressedGradientEnd;
		private Color m_ButtonPressedGradientMiddle;
		private Color m_ButtonPressedHighlight;
		private Color m_ButtonPressedHighlightBorder;
		private Color m_ButtonSelectedBorder;
		private Color m_ButtonSelectedGradientBegin;
		private Color m_ButtonSelectedGradientEnd;
		private Color m_ButtonSelectedGradientMiddle;
		private Color m_ButtonSelectedHighlight;
		private Color m_ButtonSelectedHighlightBorder;
		private Color m_CheckBackground;
		private Color m_CheckPressedBackground;
		private Color m_CheckSelectedBackground;
		private Color m_GripDark;
		private Color m_GripLight;
		private Color m_ImageMarginGradientBegin;
		private Color m_ImageMarginGradientEnd;
		private Color m_ImageMarginGradientMiddle;
		private Color m_ImageMarginRevealedGradientBegin;
		private Color m_ImageMarginRevealedGradientEnd;
		private Color m_ImageMarginRevealedGradientMiddle;
		private Color m_MenuBorder;
		private Color m_MenuItemBorder;
		private Color m_MenuItemPressedGradientBegin;
		private Color m_MenuItemPressedGradientEnd;
		private Color m_MenuItemPressedGradientMiddle;
		private Color m_MenuItemSelected;
		private Color m_MenuItemSelectedGradientBegin;
		private Color m_MenuItemSelectedGradientEnd;
		private Color m_MenuStripGradientBegin;
		private Color m_MenuStripGradientEnd;
		private Color m_OverflowButtonGradientBegin;
		private Color m_OverflowButtonGradientEnd;
		private Color m_OverflowButtonGradientMiddle;
		private Color m_RaftingContainerGradientBegin;
		private Color m_RaftingContainerGradientEnd;
		private Color m_SeparatorDark;
		private Color m_SeparatorLight;
		private Color m_StatusStripGradientBegin;
		private Color m_StatusStripGradientEnd;
		private Color m_ToolStripBorder;
		private Color m_ToolStripContentPanelGradientBegin;
		private Color m_ToolStripContentPanelGradientEnd;
		private Color m_ToolStripDropDownBackground;
		private Color m_ToolStripGradientBegin;
		private Color m_ToolStripGradientEnd;
		private Color m_ToolStripGradientMiddle;
		private Color m_ToolStripPanelGradientBegin;
		private Color m_ToolStripPanelGradientEnd;
		/// <summary>
		/// Starts true and is only read and written through CoinsArrondis. No colour getter in this
		/// class depends on it, and the copy constructor leaves it at true.
		/// </summary>
		private bool m_CoinsArrondis = true;

		#endregion

		#region Constructeurs

		/// <summary>
		/// Constructeur
		/// </summary>
		public ToolStripColorTable()
		{
		}

		/// <summary>
		/// Constructeur à partir d'une table existante
		/// </summary>
		/// <param name="pct">Table à copier</param>
		public ToolStripColorTable(ProfessionalColorTable pct)
		{
			// Each value is read through pct's public getters. From another ToolStripColorTable
			// that yields its stored fields; from a plain ProfessionalColorTable it yields the
			// colours its scheme gives at this moment. The result is a snapshot, so later changes
			// to pct are not seen here. A null pct throws NullReferenceException on this first
			// read, before any field is set.
			this.m_ButtonCheckedGradientBegin = pct.ButtonCheckedGradientBegin;
			this.m_ButtonCheckedGradientEnd = pct.ButtonCheckedGradientEnd;
			this.m_ButtonCheckedGradientMiddle = pct.ButtonCheckedGradientMiddle;
			this.m_ButtonCheckedHighlight = pct.ButtonCheckedHighlight;
			this.m_ButtonCheckedHighlightBorder = pct.ButtonCheckedHighlightBorder;
			this.m_ButtonPressedBorder = pct.ButtonPressedBorder;
			this.m_ButtonPressedGradientBegin = pct.ButtonPressedGradientBegin;
			this.m_ButtonPressedGradientEnd = pct.ButtonPressedGradientEnd;
			this.m_ButtonPressedGradientMiddle = pct.ButtonPressedGradientMiddle;
			this.m_ButtonPressedHighlight = pct.ButtonPressedHighlight;
			this.m_ButtonPressedHighlightBorder = pct.ButtonPressedHighlightBorder;
			this.m_ButtonSelectedBorder = pct.ButtonSelectedBorder;
			this.m_ButtonSelectedGradientBegin = pct.ButtonSelectedGradientBegin;
			this.m_ButtonSelectedGradientEnd = pct.ButtonSelectedGradientEnd;
			this.m_ButtonSelectedGradientMiddle = pct.ButtonSelectedGradientMiddle;
			this.m_ButtonSelectedHighlight = pct.ButtonSelectedHighlight;
			this.m_ButtonSelectedHighlightBorder = pct.ButtonSelectedHighlightBorder;
			this.m_CheckBackground = pct.CheckBackground;
			this.m_CheckPressedBackground = pct.CheckPressedBackground;
			this.m_CheckSelectedBackground = pct.CheckSelectedBackground;
			this.m_GripDark = pct.GripDark;
			this.m_GripLight = pct.GripLight;
			this.m_ImageMarginGradientBegin = pct.ImageMarginGradientBegin;
			this.m_ImageMarginGradientEnd = pct.ImageMarginGradientEnd;
			this.m_ImageMarginGradientMiddle = pct.ImageMarginGradientMiddle;
			this.m_ImageMarginRevealedGradientBegin = pct.ImageMarginRevealedGradientBegin;
			this.m_ImageMarginRevealedGradientEnd = pct.ImageMarginRevealedGradientEnd;
			this.m_ImageMarginRevealedGradientMiddle = pct.ImageMarginRevealedGradientMiddle;
			this.m_MenuBorder = pct.MenuBorder;
			this.m_MenuItemBorder = pct.MenuItemBorder;
			this.m_MenuItemPressedGradientBegin = pct.MenuItemPressedGradientBegin;
			this.m_MenuItemPressedGradientEnd = pct.MenuItemPressedGradientEnd;
			this.m_MenuItemPressedGradientMiddle = pct.MenuItemPressedGradientMiddle;
			this.m_MenuItemSelected = pct.MenuItemSelected;
			this.m_MenuItemSelectedGradientBegin = pct.MenuItemSelectedGradientBegin;
			this.m_MenuItemSelectedGradientEnd = pct.MenuItemSelectedGradientEnd;
			this.m_MenuStripGradientBegin = pct.MenuStripGradientBegin;
			this.m_MenuStripGradientEnd = pct.MenuStripGradientEnd;
			this.m_OverflowButtonGradientBegin = pct.OverflowButtonGradientBegin;
			this.m_OverflowButtonGradientEnd = pct.OverflowButtonGradientEnd;
			this.m_OverflowButtonGradientMiddle = pct.OverflowButtonGradientMiddle;
			this.m_RaftingContainerGradientBegin = pct.RaftingContainerGradientBegin;
			this.m_RaftingContainerGradientEnd = pct.RaftingContainerGradientEnd;
			this.m_SeparatorDark = pct.SeparatorDark;
			this.m_SeparatorLight = pct.SeparatorLight;
			this.m_StatusStripGradientBegin = pct.StatusStripGradientBegin;
			this.m_StatusStripGradientEnd = pct.StatusStripGradientEnd;
			// The toolbar border and its three gradient stops come across as separate reads;
			// nothing here checks that Begin, Middle and End belong together.
			this.m_ToolStripBorder = pct.ToolStripBorder;
			this.m_ToolStripContentPanelGradientBegin = pct.ToolStripContentPanelGradientBegin;
			this.m_ToolStripContentPanelGradientEnd = pct.ToolStripContentPanelGradientEnd;
			this.m_ToolStripDropDownBackground = pct.ToolStripDropDownBackground;
			this.m_ToolStripGradientBegin = pct.ToolStripGradientBegin;
			this.m_ToolStripGradientEnd = pct.ToolStripGradientEnd;
			this.m_ToolStripGradientMiddle = pct.ToolStripGradientMiddle;
			this.m_ToolStripPanelGradientBegin = pct.ToolStripPanelGradientBegin;
			// This constructor and InitTanLunaColors assign the same set of fields. A colour added
			// to the class needs a line in each, plus a Couleur property and an override, or it
			// stays Color.Empty on one of these paths. Only colours are copied: CoinsArrondis and
			// CouleursSysteme are not taken from pct.
			this.m_ToolStripPanelGradientEnd = pct.ToolStripPanelGradientEnd;
		}

		#endregion

		#region Init

		/// <summary>
		/// Initialise les couleurs de la récupération de la table courante
		/// </summary>
		public void InitTanLunaColors()
		{
			// Reads through base, so the overrides below, which return the m_ fields, are
			// bypassed. Each value comes from ProfessionalColorTable's own scheme, not from what
			// this table currently holds. This reset covers every colour field, including the
			// ButtonChecked/Pressed/Selected Highlight and HighlightBorder pairs and the StatusStrip,
			// ToolStripContentPanel and ToolStripPanel gradients.
			this.m_ButtonCheckedGradientBegin = base.ButtonCheckedGradientBegin;
			// Every colour set earlier, whether through a Couleur setter or the copy constructor,
			// is overwritten by this method. Custom colours must therefore be applied after this
			// call, not before it.
			this.m_ButtonCheckedGradientEnd = base.ButtonCheckedGradientEnd;
			this.m_ButtonCheckedGradientMiddle = base.ButtonCheckedGradientMiddle;
			this.m_ButtonPressedBorder = base.ButtonPressedBorder;
			this.m_ButtonPressedGradientBegin = base.ButtonPressedGradientBegin;
			this.m_ButtonPressedGradientEnd = base.ButtonPressedGradientEnd;
			this.m_ButtonPressedGradientMiddle = base.ButtonPressedGradientMiddle;
			this.m_ButtonSelectedBorder = base.ButtonSelectedBorder;
			this.m_ButtonSelectedGradientBegin = base.ButtonSelectedGradientBegin;
			this.m_ButtonSelectedGradientEnd = base.ButtonSelectedGradientEnd;
			this.m_ButtonSelectedGradientMiddle = base.ButtonSelectedGradientMiddle;
			this.m_CheckBackground = base.CheckBackground;
			this.m_CheckPressedBackground = base.CheckPressedBackground;
			this.m_CheckSelectedBackground = base.CheckSelectedBackground;
			this.m_GripDark = base.GripDark;
			this.m_GripLight = base.GripLight;
			this.m_ImageMarginGradientBegin = base.ImageMarginGradientBegin;
			this.m_ImageMarginGradientEnd = base.ImageMarginGradientEnd;
			this.m_ImageMarginGradientMiddle = base.ImageMarginGradientMiddle;
			this.m_ImageMarginRevealedGradientBegin = base.ImageMarginRevealedGradientBegin;
			this.m_ImageMarginRevealedGradientEnd = base.ImageMarginRevealedGradientEnd;
			this.m_ImageMarginRevealedGradientMiddle = base.ImageMarginRevealedGradientMiddle;
			this.m_MenuBorder = base.MenuBorder;
			this.m_MenuItemBorder = base.MenuItemBorder;
			this.m_MenuItemPressedGradientBegin = base.MenuItemPressedGradientBegin;
			this.m_MenuItemPressedGradientEnd = base.MenuItemPressedGradientEnd;
			this.m_MenuItemPressedGradientMiddle = base.MenuItemPressedGradientMiddle;
			this.m_MenuItemSelected = base.MenuItemSelected;
			this.m_MenuItemSelectedGradientBegin = base.MenuItemSelectedGradientBegin;
			this.m_MenuItemSelectedGradientEnd = base.MenuItemSelectedGradientEnd;
			this.m_MenuStripGradientBegin = base.MenuStripGradientBegin;
			this.m_MenuStripGradientEnd = base.MenuStripGradientEnd;
			this.m_OverflowButtonGradientBegin = base.OverflowButtonGradientBegin;
			this.m_OverflowButtonGradientEnd = base.OverflowButtonGradientEnd;
			this.m_OverflowButtonGradientMiddle = base.OverflowButtonGradientMiddle;
			this.m_RaftingContainerGradientBegin = base.RaftingContainerGradientBegin;
			this.m_RaftingContainerGradientEnd = base.RaftingContainerGradientEnd;
			this.m_SeparatorDark = base.SeparatorDark;
			this.m_SeparatorLight = base.SeparatorLight;
			this.m_ToolStripBorder = base.ToolStripBorder;
			this.m_ToolStripDropDownBackground = base.ToolStripDropDownBackground;
			this.m_ToolStripGradientBegin = base.ToolStripGradientBegin;
			this.m_ToolStripGradientEnd = base.ToolStripGradientEnd;
			this.m_ToolStripGradientMiddle = base.ToolStripGradientMiddle;
			// The Highlight, HighlightBorder and panel gradient fields come last. Leaving any of
			// them out would keep the value it held before the reset, which after the
			// parameterless constructor is Color.Empty.
			this.m_ButtonCheckedHighlight = base.ButtonCheckedHighlight;
			this.m_ButtonCheckedHighlightBorder = base.ButtonCheckedHighlightBorder;
			this.m_ButtonPressedHighlight = base.ButtonPressedHighlight;
			this.m_ButtonPressedHighlightBorder = base.ButtonPressedHighlightBorder;
			this.m_ButtonSelectedHighlight = base.ButtonSelectedHighlight;
			this.m_ButtonSelectedHighlightBorder = base.ButtonSelectedHighlightBorder;
			this.m_StatusStripGradientBegin = base.StatusStripGradientBegin;
			this.m_StatusStripGradientEnd = base.StatusStripGradientEnd;
			this.m_ToolStripContentPanelGradientBegin = base.ToolStripContentPanelGradientBegin;
			this.m_ToolStripContentPanelGradientEnd = base.ToolStripContentPanelGradientEnd;
			this.m_ToolStripPanelGradientBegin = base.ToolStripPanelGradientBegin;
			this.m_ToolStripPanelGradientEnd = base.ToolStripPanelGradientEnd;
		}

		#endregion

		#region Propriétés

		/// <summary>
		/// Booléen déterminant si les couleurs sont celles du système
		/// </summary>
		public Boolean CouleursSysteme
		{
			// Reads and writes the base UseSystemColors, which makes the base scheme choose
			// between system colours and the visual style's colours.
			get
			{
				return this.UseSystemColors;
			}
			set
			{
				// Setting it does not change any colour this table reports, because every override
				// returns a stored field. Call InitTanLunaColors afterwards to reload the fields
				// from the scheme now selected. For example, set it to true and then call
				// InitTanLunaColors, and MenuBorder returns what base.MenuBorder gives with system
				// colours.
				this.UseSystemColors = value;
			}
		}

		/// <summary>
		/// Booléen déterminant si les coins sont arrondis
		/// </summary>
		public Boolean CoinsArrondis
		{
			get
			{
				// A plain stored flag. Reading it has no side effect, and its value reaches none
				// of the colour getters here.
				return this.m_CoinsArrondis;
			}
			set
			{
				this.m_CoinsArrondis = value;
			}
		}

		/// <summary>
		/// Every Couleur property follows one pattern: the getter wraps the field, and the setter
		/// stores the Color of the Couleur it receives. For example, assigning a Couleur whose
		/// Color is Color.Red makes ButtonCheckedGradientBegin return Color.Red.
		/// </summary>
		public Configuration.Couleur CouleurButtonCheckedGradientBegin
		{
			get
			{
				// A new Couleur is built from a copy of the field on every read. Two reads give
				// two separate objects, and editing either leaves m_ButtonCheckedGradientBegin as
				// it was until one is assigned back.
				return new Configuration.Couleur(this.m_ButtonCheckedGradientBegin);
			}
			set
			{
				// Only value.Color is kept, not the Couleur object itself, so later changes to
				// that object are not seen by the table.
				this.m_ButtonCheckedGradientBegin = value.Color;
			}
		}

		public Configuration.Couleur CouleurButtonCheckedGradientEnd
		{
			get
			{
				return new Configuration.Couleur(this.m_ButtonCheckedGradientEnd);
			}
			set
			{
				this.m_ButtonCheckedGradientEnd = value.Color;
			}
		}

		/// <summary>
		/// Begin, Middle and End of the checked-button gradient are three separate fields. Setting
		/// one leaves the other two as they were, so changing the whole gradient takes three
		/// assignments.
		/// </summary>
		public Configuration.Couleur CouleurButtonCheckedGradientMiddle
		{
			get
			{
				return new Configuration.Couleur(this.m_ButtonCheckedGradientMiddle);
			}
			set
			{
				this.m_ButtonCheckedGradientMiddle = value.Color;
			}
		}

		/// <summary>
		/// The Highlight and HighlightBorder colours of checked, pressed and selected buttons are
		/// given a value by the copy constructor, InitTanLunaColors or these setters.
		/// </summary>
		public Configuration.Couleur CouleurButtonCheckedHighlight
		{
			get
			{
				return new Configuration.Couleur(this.m_ButtonCheckedHighlight);
			}
			set
			{
				this.m_ButtonCheckedHighlight = value.Color;
			}
		}

		public Configuration.Couleur CouleurButtonCheckedHighlightBorder
		{
			get
			{
				return new Configuration.Couleur(this.m_ButtonCheckedHighlightBorder);
			}
			set
			{
				this.m_ButtonCheckedHighlightBorder = value.Color;
			}
		}

		/// <summary>
		/// The pressed-button group mirrors the checked group: a border, three gradient stops and
		/// the highlight pair, each with its own field and no checks between them.
		/// </summary>
		public Configuration.Couleur CouleurButtonPressedBorder
		{
			get
			{
				return new Configuration.Couleur(this.m_ButtonPressedBorder);
			}
			set
			{
				this.m_ButtonPressedBorder = value.Color;
			}
		}

		public Configuration.Couleur CouleurButtonPressedGradientBegin
		{
			get
			{
				return new Configuration.Couleur(this.m_ButtonPressedGradientBegin);
			}
			set
			{
				this.m_ButtonPressedGradientBegin = value.Color;
			}
		}

		public Configuration.Couleur CouleurButtonPressedGradientEnd
		{
			get
			{
				return new Configuration.Couleur(this.m_ButtonPressedGradientEnd);
			}
			set
			{
				this.m_ButtonPressedGradientEnd = value.Color;
			}
		}

		public Configuration.Couleur CouleurButtonPressedGradientMiddle
		{
			get
			{
				return new Configuration.Couleur(this.m_ButtonPressedGradientMiddle);
			}
			set
			{
				this.m_ButtonPressedGradientMiddle = value.Color;
			}
		}

		public Configuration.Couleur CouleurButtonPressedHighlight
		{
			get
			{
				return new Configuration.Couleur(this.m_ButtonPressedHighlight);
			}
			set
			{
				this.m_ButtonPressedHighlight = value.Color;
			}
		}

		public Configuration.Couleur CouleurButtonPressedHighlightBorder
		{
			get
			{
				return new Configuration.Couleur(this.m_ButtonPressedHighlightBorder);
			}
			set
			{
				this.m_ButtonPressedHighlightBorder = value.Color;
			}
		}

		/// <summary>
		/// After the parameterless constructor, the selected-button colours read back as
		/// Color.Empty until this setter, the copy constructor or InitTanLunaColors assigns them.
		/// </summary>
		public Configuration.Couleur CouleurButtonSelectedBorder
		{
			get
			{
				return new Configuration.Couleur(this.m_ButtonSelectedBorder);
			}
			set
			{
				this.m_ButtonSelectedBorder = value.Color;
			}
		}

		public Configuration.Couleur CouleurButtonSelectedGradientBegin
		{
			get
			{
				return new Configuration.Couleur(this.m_ButtonSelectedGradientBegin);
			}
			set
			{
				this.m_ButtonSelectedGradientBegin = value.Color;
			}
		}

		public Configuration.Couleur CouleurButtonSelectedGradientEnd
		{
			get
			{
				return new Configuration.Couleur(this.m_ButtonSelectedGradientEnd);
			}
			set
			{
				this.m_ButtonSelectedGradientEnd = value.Color;
			}
		}

		public Configuration.Couleur CouleurButtonSelectedGradientMiddle
		{
			get
			{
				return new Configuration.Couleur(this.m_ButtonSelectedGradientMiddle);
			}
			set
			{
				this.m_ButtonSelectedGradientMiddle = value.Color;
			}
		}

		public Configuration.Couleur CouleurButtonSelectedHighlight
		{
			get
			{
				return new Configuration.Couleur(this.m_ButtonSelectedHighlight);
			}
			set
			{
				this.m_ButtonSelectedHighlight = value.Color;
			}
		}

		public Configuration.Couleur CouleurButtonSelectedHighlightBorder
		{
			get
			{
				return new Configuration.Couleur(this.m_ButtonSelectedHighlightBorder);
			}
			set
			{
				this.m_ButtonSelectedHighlightBorder = value.Color;
			}
		}

		/// <summary>
		/// The check backgrounds for the normal, pressed and selected states are independent.
		/// Setting CouleurCheckBackground does not carry over to the pressed or selected variant.
		/// </summary>
		public Configuration.Couleur CouleurCheckBackground
		{
			get
			{
				return new Configuration.Couleur(this.m_CheckBackground);
			}
			set
			{
				this.m_CheckBackground = value.Color;
			}
		}

		public Configuration.Couleur CouleurCheckPressedBackground
		{
			get
			{
				return new Configuration.Couleur(this.m_CheckPressedBackground);
			}
			set
			{
				this.m_CheckPressedBackground = value.Color;
			}
		}

		public Configuration.Couleur CouleurCheckSelectedBackground
		{
			get
			{
				return new Configuration.Couleur(this.m_CheckSelectedBackground);
			}
			set
			{
				this.m_CheckSelectedBackground = value.Color;
			}
		}

		/// <summary>
		/// GripDark and GripLight are stored separately; reading CouleurGripDark returns a Couleur
		/// built from m_GripDark alone.
		/// </summary>
		public Configuration.Couleur CouleurGripDark
		{
			get
			{
				return new Configuration.Couleur(this.m_GripDark);
			}
			set
			{
				this.m_GripDark = value.Color;
			}
		}

		public Configuration.Couleur CouleurGripLight
		{
			get
			{
				return new Configuration.Couleur(this.m_GripLight);
			}
			set
			{
				this.m_GripLight = value.Color;
			}
		}

		/// <summary>
		/// These are the image-margin gradient stops. The Revealed set below has its own three
		/// fields, so changing one set does not affect the other.
		/// </summary>
		public Configuration.Couleur CouleurImageMarginGradientBegin
		{
			get
			{
				return new Configuration.Couleur(this.m_ImageMarginGradientBegin);
			}
			set
			{
				this.m_ImageMarginGradientBegin = value.Color;
			}
		}

		public Configuration.Couleur CouleurImageMarginGradientEnd
		{
			get
			{
				return new Configuration.Couleur(this.m_ImageMarginGradientEnd);
			}
			set
			{
				this.m_ImageMarginGradientEnd = value.Color;
			}
		}

		public Configuration.Couleur CouleurImageMarginGradientMiddle
		{
			get
			{
				return new Configuration.Couleur(this.m_ImageMarginGradientMiddle);
			}
			set
			{
				this.m_ImageMarginGradientMiddle = value.Color;
			}
		}

		public Configuration.Couleur CouleurImageMarginRevealedGradientBegin
		{
			get
			{
				return new Configuration.Couleur(this.m_ImageMarginRevealedGradientBegin);
			}
			set
			{
				this.m_ImageMarginRevealedGradientBegin = value.Color;
			}
		}

		public Configuration.Couleur CouleurImageMarginRevealedGradientEnd
		{
			get
			{
				return new Configuration.Couleur(this.m_ImageMarginRevealedGradientEnd);
			}
			set
			{
				this.m_ImageMarginRevealedGradientEnd = value.Color;
			}
		}

		public Configuration.Couleur CouleurImageMarginRevealedGradientMiddle
		{
			get
			{
				return new Configuration.Couleur(this.m_ImageMarginRevealedGradientMiddle);
			}
			set
			{
				this.m_ImageMarginRevealedGradientMiddle = value.Color;
			}
		}

		/// <summary>
		/// MenuBorder and MenuItemBorder are distinct fields; assigning one leaves the other at its
		/// previous value.
		/// </summary>
		public Configuration.Couleur CouleurMenuBorder
		{
			get
			{
				return new Configuration.Couleur(this.m_MenuBorder);
			}
			set
			{
				this.m_MenuBorder = value.Color;
			}
		}

		public Configuration.Couleur CouleurMenuItemBorder
		{
			get
			{
				return new Configuration.Couleur(this.m_MenuItemBorder);
			}
			set
			{
				this.m_MenuItemBorder = value.Color;
			}
		}

		/// <summary>
		/// The pressed menu item has three gradient stops. The selected state uses a plain
		/// MenuItemSelected colour plus a two-stop gradient, and each of these has its own setter.
		/// </summary>
		public Configuration.Couleur CouleurMenuItemPressedGradientBegin
		{
			get
			{
				return new Configuration.Couleur(this.m_MenuItemPressedGradientBegin);
			}
			set
			{
				this.m_MenuItemPressedGradientBegin = value.Color;
			}
		}

		public Configuration.Couleur CouleurMenuItemPressedGradientEnd
		{
			get
			{
				return new Configuration.Couleur(this.m_MenuItemPressedGradientEnd);
			}
			set
			{
				this.m_MenuItemPressedGradientEnd = value.Color;
			}
		}

		public Configuration.Couleur CouleurMenuItemPressedGradientMiddle
		{
			get
			{
				return new Configuration.Couleur(this.m_MenuItemPressedGradientMiddle);
			}
			set
			{
				this.m_MenuItemPressedGradientMiddle = value.Color;
			}
		}

		public Configuration.Couleur CouleurMenuItemSelected
		{
			get
			{
				return new Configuration.Couleur(this.m_MenuItemSelected);
			}
			set
			{
				this.m_MenuItemSelected = value.Color;
			}
		}

		public Configuration.Couleur CouleurMenuItemSelectedGradientBegin
		{
			get
			{
				return new Configuration.Couleur(this.m_MenuItemSelectedGradientBegin);
			}
			set
			{
				this.m_MenuItemSelectedGradientBegin = value.Color;
			}
		}

		public Configuration.Couleur CouleurMenuItemSelectedGradientEnd
		{
			get
			{
				return new Configuration.Couleur(this.m_MenuItemSelectedGradientEnd);
			}
			set
			{
				this.m_MenuItemSelectedGradientEnd = value.Color;
			}
		}

		/// <summary>
		/// The menu strip gradient has only Begin and End, as in the base class, so there is no
		/// middle stop to set.
		/// </summary>
		public Configuration.Couleur CouleurMenuStripGradientBegin
		{
			get
			{
				return new Configuration.Couleur(this.m_MenuStripGradientBegin);
			}
			set
			{
				this.m_MenuStripGradientBegin = value.Color;
			}
		}

		public Configuration.Couleur CouleurMenuStripGradientEnd
		{
			get
			{
				return new Configuration.Couleur(this.m_MenuStripGradientEnd);
			}
			set
			{
				this.m_MenuStripGradientEnd = value.Color;
			}
		}

		/// <summary>
		/// The three overflow button stops are set independently and are returned unchanged by the
		/// matching overrides further down.
		/// </summary>
		public Configuration.Couleur CouleurOverflowButtonGradientBegin
		{
			get
			{
				return new Configuration.Couleur(this.m_OverflowButtonGradientBegin);
			}
			set
			{
				this.m_OverflowButtonGradientBegin = value.Color;
			}
		}

		public Configuration.Couleur CouleurOverflowButtonGradientEnd
		{
			get
			{
				return new Configuration.Couleur(this.m_OverflowButtonGradientEnd);
			}
			set
			{
				this.m_OverflowButtonGradientEnd = value.Color;
			}
		}

		public Configuration.Couleur CouleurOverflowButtonGradientMiddle
		{
			get
			{
				return new Configuration.Couleur(this.m_OverflowButtonGradientMiddle);
			}
			set
			{
				this.m_OverflowButtonGradientMiddle = value.Color;
			}
		}

		/// <summary>
		/// Like every Couleur setter, this one does no validation and stores value.Color as given,
		/// including a fully transparent colour.
		/// </summary>
		public Configuration.Couleur CouleurRaftingContainerGradientBegin
		{
			get
			{
				return new Configuration.Couleur(this.m_RaftingContainerGradientBegin);
			}
			set
			{
				this.m_RaftingContainerGradientBegin = value.Color;
			}
		}

		public Configuration.Couleur CouleurRaftingContainerGradientEnd
		{
			get
			{
				return new Configuration.Couleur(this.m_RaftingContainerGradientEnd);
			}
			set
			{
				this.m_RaftingContainerGradientEnd = value.Color;
			}
		}

		/// <summary>
		/// The dark and light separator colours are each stored in a field of their own.
		/// </summary>
		public Configuration.Couleur CouleurSeparatorDark
		{
			get
			{
				return new Configuration.Couleur(this.m_SeparatorDark);
			}
			set
			{
				this.m_SeparatorDark = value.Color;
			}
		}

		public Configuration.Couleur CouleurSeparatorLight
		{
			get
			{
				return new Configuration.Couleur(this.m_SeparatorLight);
			}
			set
			{
				this.m_SeparatorLight = value.Color;
			}
		}

		/// <summary>
		/// The StatusStrip pair is filled by the copy constructor, InitTanLunaColors or these
		/// setters. After the parameterless constructor alone it stays Color.Empty.
		/// </summary>
		public Configuration.Couleur CouleurStatusStripGradientBegin
		{
			get
			{
				return new Configuration.Couleur(this.m_StatusStripGradientBegin);
			}
			set
			{
				this.m_StatusStripGradientBegin = value.Color;
			}
		}

		public Configuration.Couleur CouleurStatusStripGradientEnd
		{
			get
			{
				return new Configuration.Couleur(this.m_StatusStripGradientEnd);
			}
			set
			{
				this.m_StatusStripGradientEnd = value.Color;
			}
		}

		/// <summary>
		/// The single toolbar border colour, returned unchanged by the ToolStripBorder override
		/// below.
		/// </summary>
		public Configuration.Couleur CouleurToolStripBorder
		{
			get
			{
				return new Configuration.Couleur(this.m_ToolStripBorder);
			}
			set
			{
				this.m_ToolStripBorder = value.Color;
			}
		}

		/// <summary>
		/// The ToolStripContentPanel and ToolStripPanel pairs are filled by the copy constructor,
		/// InitTanLunaColors or these setters. With the parameterless constructor they stay Color.Empty
		/// until set.
		/// </summary>
		public Configuration.Couleur CouleurToolStripContentPanelGradientBegin
		{
			get
			{
				return new Configuration.Couleur(this.m_ToolStripContentPanelGradientBegin);
			}
			set
			{
				this.m_ToolStripContentPanelGradientBegin = value.Color;
			}
		}

		public Configuration.Couleur CouleurToolStripContentPanelGradientEnd
		{
			get
			{
				return new Configuration.Couleur(this.m_ToolStripContentPanelGradientEnd);
			}
			set
			{
				this.m_ToolStripContentPanelGradientEnd = value.Color;
			}
		}

		/// <summary>
		/// The drop-down background is a single colour, not a gradient, so one assignment sets it
		/// fully.
		/// </summary>
		public Configuration.Couleur CouleurToolStripDropDownBackground
		{
			get
			{
				return new Configuration.Couleur(this.m_ToolStripDropDownBackground);
			}
			set
			{
				this.m_ToolStripDropDownBackground = value.Color;
			}
		}

		/// <summary>
		/// The toolbar gradient has three stops. The ToolStripPanel and ToolStripContentPanel pairs
		/// are separate fields, and these setters leave them alone.
		/// </summary>
		public Configuration.Couleur CouleurToolStripGradientBegin
		{
			get
			{
				return new Configuration.Couleur(this.m_ToolStripGradientBegin);
			}
			set
			{
				this.m_ToolStripGradientBegin = value.Color;
			}
		}

		public Configuration.Couleur CouleurToolStripGradientEnd
		{
			get
			{
				return new Configuration.Couleur(this.m_ToolStripGradientEnd);
			}
			set
			{
				this.m_ToolStripGradientEnd = value.Color;
			}
		}

		public Configuration.Couleur CouleurToolStripGradientMiddle
		{
			get
			{
				return new Configuration.Couleur(this.m_ToolStripGradientMiddle);
			}
			set
			{
				this.m_ToolStripGradientMiddle = value.Color;
			}
		}

		public Configuration.Couleur CouleurToolStripPanelGradientBegin
		{
			get
			{
				return new Configuration.Couleur(this.m_ToolStripPanelGradientBegin);
			}
			set
			{
				this.m_ToolStripPanelGradientBegin = value.Color;
			}
		}

		/// <summary>
		/// Last Couleur property. The overrides below give callers of ProfessionalColorTable a
		/// Color view of the same fields.
		/// </summary>
		public Configuration.Couleur CouleurToolStripPanelGradientEnd
		{
			get
			{
				return new Configuration.Couleur(this.m_ToolStripPanelGradientEnd);
			}
			set
			{
				this.m_ToolStripPanelGradientEnd = value.Color;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color ButtonCheckedGradientBegin
		{
			// ProfessionalColorTable declares its colours as get-only virtual properties, so these
			// overrides have no setter. A caller holding this object as a ProfessionalColorTable
			// reads the stored field, not the base scheme. XmlIgnore leaves the Color form out of
			// XML; the Couleur property with the same suffix carries the colour instead.
			get
			{
				return this.m_ButtonCheckedGradientBegin;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color ButtonCheckedGradientEnd
		{
			get
			{
				return this.m_ButtonCheckedGradientEnd;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color ButtonCheckedGradientMiddle
		{
			get
			{
				return this.m_ButtonCheckedGradientMiddle;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color ButtonCheckedHighlight
		{
			// Set by the copy constructor, InitTanLunaColors or CouleurButtonCheckedHighlight.
			get
			{
				return this.m_ButtonCheckedHighlight;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color ButtonCheckedHighlightBorder
		{
			get
			{
				return this.m_ButtonCheckedHighlightBorder;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color ButtonPressedBorder
		{
			get
			{
				// Returns the stored field even when CouleursSysteme is true. The system scheme
				// reaches it only through InitTanLunaColors or by copying a table that uses system
				// colours.
				return this.m_ButtonPressedBorder;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color ButtonPressedGradientBegin
		{
			get
			{
				return this.m_ButtonPressedGradientBegin;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color ButtonPressedGradientEnd
		{
			get
			{
				return this.m_ButtonPressedGradientEnd;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color ButtonPressedGradientMiddle
		{
			get
			{
				return this.m_ButtonPressedGradientMiddle;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color ButtonPressedHighlight
		{
			get
			{
				// Set by the copy constructor, InitTanLunaColors or CouleurButtonPressedHighlight.
				return this.m_ButtonPressedHighlight;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color ButtonPressedHighlightBorder
		{
			get
			{
				return this.m_ButtonPressedHighlightBorder;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color ButtonSelectedBorder
		{
			get
			{
				// Color.Empty comes back here when nothing has assigned the field. Its ARGB value
				// is 0, so that colour has an alpha of 0.
				return this.m_ButtonSelectedBorder;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color ButtonSelectedGradientBegin
		{
			get
			{
				return this.m_ButtonSelectedGradientBegin;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color ButtonSelectedGradientEnd
		{
			get
			{
				return this.m_ButtonSelectedGradientEnd;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color ButtonSelectedGradientMiddle
		{
			get
			{
				return this.m_ButtonSelectedGradientMiddle;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color ButtonSelectedHighlight
		{
			get
			{
				// Set by the copy constructor, InitTanLunaColors or CouleurButtonSelectedHighlight.
				return this.m_ButtonSelectedHighlight;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color ButtonSelectedHighlightBorder
		{
			get
			{
				return this.m_ButtonSelectedHighlightBorder;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color CheckBackground
		{
			get
			{
				// Returns whichever value reached m_CheckBackground last: a copy, a reload by
				// InitTanLunaColors, or a CouleurCheckBackground assignment.
				return this.m_CheckBackground;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color CheckPressedBackground
		{
			get
			{
				return this.m_CheckPressedBackground;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color CheckSelectedBackground
		{
			get
			{
				return this.m_CheckSelectedBackground;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color GripDark
		{
			get
			{
				// Example: build a table from one whose GripDark is Color.Black, then give
				// CouleurGripDark a Couleur whose Color is Color.Gray. This getter then returns
				// Color.Gray; the source table is not read again.
				return this.m_GripDark;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color GripLight
		{
			get
			{
				return this.m_GripLight;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color ImageMarginGradientBegin
		{
			get
			{
				// The image margin and its Revealed variant read different fields. After the
				// parameterless constructor, both sets need values before either returns anything
				// other than Color.Empty.
				return this.m_ImageMarginGradientBegin;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color ImageMarginGradientEnd
		{
			get
			{
				return this.m_ImageMarginGradientEnd;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color ImageMarginGradientMiddle
		{
			get
			{
				return this.m_ImageMarginGradientMiddle;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color ImageMarginRevealedGradientBegin
		{
			get
			{
				return this.m_ImageMarginRevealedGradientBegin;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color ImageMarginRevealedGradientEnd
		{
			get
			{
				return this.m_ImageMarginRevealedGradientEnd;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color ImageMarginRevealedGradientMiddle
		{
			get
			{
				return this.m_ImageMarginRevealedGradientMiddle;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color MenuBorder
		{
			get
			{
				// Reads m_MenuBorder as it is now, with no caching, so a change made through
				// CouleurMenuBorder is returned on the very next read.
				return this.m_MenuBorder;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color MenuItemBorder
		{
			get
			{
				return this.m_MenuItemBorder;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color MenuItemPressedGradientBegin
		{
			get
			{
				return this.m_MenuItemPressedGradientBegin;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color MenuItemPressedGradientEnd
		{
			get
			{
				return this.m_MenuItemPressedGradientEnd;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color MenuItemPressedGradientMiddle
		{
			get
			{
				return this.m_MenuItemPressedGradientMiddle;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color MenuItemSelected
		{
			get
			{
				// MenuItemSelected is a single colour, separate from the MenuItemSelectedGradient
				// pair that follows.
				return this.m_MenuItemSelected;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color MenuItemSelectedGradientBegin
		{
			get
			{
				return this.m_MenuItemSelectedGradientBegin;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color MenuItemSelectedGradientEnd
		{
			get
			{
				return this.m_MenuItemSelectedGradientEnd;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color MenuStripGradientBegin
		{
			get
			{
				// A two-stop gradient; the base table has no MenuStripGradientMiddle to override.
				return this.m_MenuStripGradientBegin;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color MenuStripGradientEnd
		{
			get
			{
				return this.m_MenuStripGradientEnd;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color OverflowButtonGradientBegin
		{
			get
			{
				// Each overflow button stop returns its own field; none is derived from another.
				return this.m_OverflowButtonGradientBegin;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color OverflowButtonGradientEnd
		{
			get
			{
				return this.m_OverflowButtonGradientEnd;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color OverflowButtonGradientMiddle
		{
			get
			{
				return this.m_OverflowButtonGradientMiddle;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color RaftingContainerGradientBegin
		{
			get
			{
				// The rafting container pair is filled by the same three paths as every other
				// colour: copy, reload or Couleur setter.
				return this.m_RaftingContainerGradientBegin;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color RaftingContainerGradientEnd
		{
			get
			{
				return this.m_RaftingContainerGradientEnd;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color SeparatorDark
		{
			get
			{
				// Returned exactly as stored. Nothing here derives the separator colours from
				// UseSystemColors at read time.
				return this.m_SeparatorDark;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color SeparatorLight
		{
			get
			{
				return this.m_SeparatorLight;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color StatusStripGradientBegin
		{
			// After the parameterless constructor this stays Color.Empty unless InitTanLunaColors
			// or CouleurStatusStripGradientBegin assigns it.
			get
			{
				return this.m_StatusStripGradientBegin;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color StatusStripGradientEnd
		{
			get
			{
				return this.m_StatusStripGradientEnd;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color ToolStripBorder
		{
			get
			{
				// Read directly from m_ToolStripBorder; setting CouleurToolStripBorder is the only
				// way to change it after construction apart from InitTanLunaColors.
				return this.m_ToolStripBorder;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color ToolStripContentPanelGradientBegin
		{
			// It is Color.Empty unless the copy constructor, InitTanLunaColors or
			// CouleurToolStripContentPanelGradientBegin set it.
			get
			{
				return this.m_ToolStripContentPanelGradientBegin;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color ToolStripContentPanelGradientEnd
		{
			get
			{
				return this.m_ToolStripContentPanelGradientEnd;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color ToolStripDropDownBackground
		{
			get
			{
				// The drop-down background is read as stored. CoinsArrondis has no effect on it or
				// on any other getter.
				return this.m_ToolStripDropDownBackground;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color ToolStripGradientBegin
		{
			get
			{
				// Each of the three toolbar gradient stops is a direct field read, matching
				// CouleurToolStripGradientBegin, Middle and End.
				return this.m_ToolStripGradientBegin;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color ToolStripGradientEnd
		{
			get
			{
				return this.m_ToolStripGradientEnd;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color ToolStripGradientMiddle
		{
			get
			{
				return this.m_ToolStripGradientMiddle;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color ToolStripPanelGradientBegin
		{
			// It is Color.Empty unless the copy constructor, InitTanLunaColors or
			// CouleurToolStripPanelGradientBegin set it.
			get
			{
				return this.m_ToolStripPanelGradientBegin;
			}
		}

		/// <summary>
		/// In XmlIgnore
		/// </summary>
		[XmlIgnore]
		public override Color ToolStripPanelGradientEnd
		{
			get
			{
				// Last override. Each colour field is paired with one Color override here and one
				// Couleur property above.
				return this.m_ToolStripPanelGradientEnd;
			}
		}

		#endregion
	}
}
#pragma warning restore CS1591 // Ignorer les avertissements XML manquants
