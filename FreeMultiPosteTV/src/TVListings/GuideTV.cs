/*
 * Draws a TV guide as a one-column, owner-painted DataGridView with one row per channel. It shows
 * either a time-scrolled timeline per channel or only the current (or next) programme in one of
 * three layouts. Assigning a ParametresGuideTV loads the channel group, computes row heights,
 * starts the minute timer and subscribes to PropertyChanged; the handler then sends each later
 * setting change to the matching update. Programmes and logos come from the ManageurGuidesTV,
 * whose ProgrammesChanges event triggers a repaint. Mouse handlers enlarge rows under the pointer,
 * find the programme under the cursor for the balloon tip and context menus, and pass play and
 * record requests to ManageurParametresGuideTV.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Extended;
using System.Windows.Forms;
using QuadeVan;
using FreeMultiPosteTV.Log;
using FreeMultiPosteTV.MediaManager;
using FreeMultiPosteTV.TVShows;
using FreeMultiPosteTV.TVListings.Configuration;
using FreeMultiPosteTV.Utils.LibraryExtension;
using FreeMultiPosteTV.Utils.TimeSpanUtils;

namespace FreeMultiPosteTV.TVListings
{
  public partial class GuideTV : UserControl
  {
    /// <summary>
    /// Number of description lines reserved in the SeulementCourant layout and in the enlarged
    /// SeulementCourantMoyen layout; used both in the height formulas and in the description
    /// rectangle.
    /// </summary>
    private const int SeulementCourantNbLigneDescription = 4;
    /// <summary>
    /// Number of description lines shown by the SeulementCourantPetit layout when its row is
    /// enlarged.
    /// </summary>
    private const int SeulementCourantPetitNbLigneDescription = 3;
    /// <summary>
    /// Created without a Graphics; each CellPainting call assigns the cell's Graphics before the
    /// rounded-rectangle helpers run, so it can only be used while painting.
    /// </summary>
    ExtendedGraphics m_ExtendedGraphics = new ExtendedGraphics(null);
    /// <summary>
    /// Null when no group is named, when loading throws or when the media manager returns nothing;
    /// OnPaint then draws an explanatory message instead of the grid.
    /// </summary>
    MediaList m_Chaines;
    /// <summary>
    /// Set on every mouse-up in the grid, together with the channel below; the context menus and
    /// their item handlers read these two fields, so a menu action applies to whatever was under
    /// the last click. Either field may be null.
    /// </summary>
    TVShow m_ProgrammeSelectionneParSouris;
    MediaListMedia m_ChaineSelectionneeParSouris;
    /// <summary>
    /// Last screen cursor position seen in timeline mode, so MouseMove events that report no real
    /// movement are ignored.
    /// </summary>
    private Point m_DernierePositionSouris;
    private DataGridViewCellEventArgs m_MouseLocation;
    /// <summary>
    /// Changed only through the ManageurGuideTV property, so the ProgrammesChanges subscription
    /// stays balanced.
    /// </summary>
    private ManageurGuidesTV m_ManageurGuideTV = null;
    /// <summary>
    /// Centre time of the timeline. It starts at construction time, is reset from
    /// Parametres.Horaire whenever settings are assigned, and is moved by the navigation buttons.
    /// </summary>
    DateTime m_PositionHoraire = DateTime.Now;
    ParametresGuideTV m_Parametres;
    /// <summary>
    /// Resting (min) and enlarged (max) row heights from CalculerHauteurMaxMinLigne; when they are
    /// equal, row magnification is skipped.
    /// </summary>
    int m_HauteurMaxLigne;
    int m_HauteurMinLigne;

    public GuideTV()
    {
      InitializeComponent();

      // OptimizedDoubleBuffer together with AllPaintingInWmPaint makes the control paint through
      // an off-screen buffer in WM_PAINT, without a separate background erase.
      SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
      SetStyle(ControlStyles.AllPaintingInWmPaint, true);

      // The designer leaves the navigator's back-reference null, so it is set here after
      // InitializeComponent.
      navigateurGrille1.GuideTV = this;
    }

    /// <summary>
    /// The setter detaches from the previous manager before attaching to the new one, so events are
    /// never received twice and a replaced manager keeps no handler on this guide; setting null, as
    /// Dispose does, only detaches. Painting and hit-testing call the manager without a null check,
    /// so it must be set before rows are painted.
    /// </summary>
    public ManageurGuidesTV ManageurGuideTV
    {
      get
      {
        return m_ManageurGuideTV;
      }
      set
      {
        if (m_ManageurGuideTV != null)
        {
          m_ManageurGuideTV.ProgrammesChanges -= new EventHandler(m_ManageurGuideTV_ProgrammesChanges);
        }
        m_ManageurGuideTV = value;
        if (m_ManageurGuideTV != null)
        {
          m_ManageurGuideTV.ProgrammesChanges += new EventHandler(m_ManageurGuideTV_ProgrammesChanges);
        }
      }
    }

    /// <summary>
    /// The manager may raise this from another thread; BeginInvoke queues Rafraichir on the UI
    /// thread without blocking the caller.
    /// </summary>
    void m_ManageurGuideTV_ProgrammesChanges(object sender, EventArgs e)
    {
      if (InvokeRequired)
      {
        BeginInvoke(new RafraichirDelegue(Rafraichir));
      }
      else
      {
        Rafraichir();
      }
    }

    /// <summary>
    /// The order of the setter matters: the timer is stopped and the old subscription removed
    /// first, and m_Parametres stays null until the end. While it is null, SplitterMoved does not
    /// write the splitter position back, and changes raised during setup do not reach
    /// m_Parametres_PropertyChanged. The final Rafraichir repaints in both the assign and the clear
    /// case.
    /// </summary>
    public ParametresGuideTV Parametres
    {
      set
      {
        Rafraichissement.Stop();
        if (m_Parametres != null)
        {
          m_Parametres.PropertyChanged -= new PropertyChangedEventHandler(m_Parametres_PropertyChanged);
        }
        m_Parametres = null;

        if (value != null)
        {
          // Brings Horaire up to date before it is copied into PositionHoraire, so the timeline
          // opens centred on the current time.
          value.RafraichirHoraire();
          PositionHoraire = value.Horaire;
          ChargerGroupeDeChaines(value);
          CalculerHauteurMaxMinLigne(value);
          Rafraichissement.Start();
          BT_DetailsProgramme.Enabled = value.ActiverInfoBulle;
          // Moving the splitter here raises SplitterMoved; because m_Parametres is still null, the
          // handler skips writing the value back.
          splitContainer1.SplitterDistance = value.HauteurNavigateur;
          splitContainer1.Panel1Collapsed = !value.GrilleComplete;
          LBL_Titre.Text = value.Nom;
          DefinirCouleurPanelEntete(value);
          ActiverBoutonNavigations(value.GrilleComplete);

          // Subscribing only after every step above means the notifications those steps raise are
          // not handled again.
          value.PropertyChanged += new PropertyChangedEventHandler(m_Parametres_PropertyChanged);
          m_Parametres = value;
        }
        else
        {
          // With no settings the grid is unbound and OnPaint shows "Aucun paramètre chargé".
          m_Chaines = null;
          chainesChaineBindingSource.DataSource = null;
        }
        Rafraichir();
      }
      get
      {
        return m_Parametres;
      }
    }

    public int HauteurMaxLigne
    {
      get
      {
        return m_HauteurMaxLigne;
      }
    }

    public int HauteurMinLigne
    {
      get
      {
        return m_HauteurMinLigne;
      }
    }

    /// <summary>
    /// Picks the height formula for the display mode, then puts the template and every existing row
    /// at the resting height, which also undoes any magnification. A mode not listed keeps the
    /// previous heights.
    /// </summary>
    void CalculerHauteurMaxMinLigne(ParametresGuideTV Parametres)
    {
      switch (Parametres.ModeAffichage)
      {
        case ParametresGuideTV.TypeAffichage.SeulementCourant:
          CalculerSeulementCourantHauteurMaxMin(Parametres, out m_HauteurMaxLigne, out m_HauteurMinLigne);
          break;
        case ParametresGuideTV.TypeAffichage.SeulementCourantMoyen:
          CalculerSeulementCourantMoyenHauteurMaxMin(Parametres, out m_HauteurMaxLigne, out m_HauteurMinLigne);
          break;
        case ParametresGuideTV.TypeAffichage.SeulementCourantPetit:
          CalculerSeulementCourantPetitHauteurMaxMin(Parametres, out m_HauteurMaxLigne, out m_HauteurMinLigne);
          break;
      }
      DGV_Chaines.RowTemplate.Height = HauteurMinLigne;
      for (int i = 0; i < DGV_Chaines.Rows.Count; i++)
      {
        if (DGV_Chaines.Rows[i].Height != HauteurMinLigne)
        {
          DGV_Chaines.Rows[i].Height = HauteurMinLigne;
        }
      }
    }

    /// <summary>
    /// Each setting is matched to the narrowest update. A group change reloads the bound channels;
    /// a theme change recomputes heights, because they derive from the theme fonts, and recolours
    /// the header; any unlisted property just repaints.
    /// </summary>
    void m_Parametres_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "GroupeDeChaines")
      {
        ChargerGroupeDeChaines(Parametres);
      }
      else if (e.PropertyName == "TVListingTheme")
      {
        CalculerHauteurMaxMinLigne(Parametres);
        DefinirCouleurPanelEntete(Parametres);
        Rafraichir();
      }
      else if (e.PropertyName == "ModeAffichage")
      {
        CalculerHauteurMaxMinLigne(Parametres);
      }
      else if (e.PropertyName == "HauteurNavigateur")
      {
        splitContainer1.SplitterDistance = Parametres.HauteurNavigateur;
      }
      else if (e.PropertyName == "GrilleComplete")
      {
        splitContainer1.Panel1Collapsed = !Parametres.GrilleComplete;
        ActiverBoutonNavigations(Parametres.GrilleComplete);
      }
      else if (e.PropertyName == "ActiverInfoBulle")
      {
        BT_DetailsProgramme.Enabled = Parametres.ActiverInfoBulle;
      }
      else if (e.PropertyName == "Horaire")
      {
        Rafraichir();
      }
      else if (e.PropertyName == "Nom")
      {
        LBL_Titre.Text = Parametres.Nom;
      }
      else
      {
        Rafraichir();
      }
    }

    /// <summary>
    /// Copies the theme's title font and colour and the two gradient colours of the header panel.
    /// </summary>
    void DefinirCouleurPanelEntete(ParametresGuideTV p)
    {
      LBL_Titre.Font = p.TVListingTheme.FontTVListingTitle.Font;
      LBL_Titre.ForeColor = p.TVListingTheme.ColorTVListingTitle.Color;
      customPanel1.BackColor = p.TVListingTheme.ColorBackgroundTVListing.Color;
      customPanel1.BackColor2 = p.TVListingTheme.ColorBackgroundTVListing2.Color;
    }

    /// <summary>
    /// PositionHoraire drives only the timeline drawing and timeline hit-testing, so the navigation
    /// buttons are enabled only in GrilleComplete mode.
    /// </summary>
    void ActiverBoutonNavigations(bool activer)
    {
      CMD_Apres.Enabled = activer;
      CMD_Avant.Enabled = activer;
      CMD_JourApres.Enabled = activer;
      CMD_JourAvant.Enabled = activer;
    }

    /// <summary>
    /// Refresh repaints each part at once rather than waiting for queued invalidation.
    /// </summary>
    void Rafraichir()
    {
      DGV_Chaines.Refresh();
      navigateurGrille1.Refresh();
      customPanel1.Refresh();
      LBL_Titre.Refresh();
    }

    /// <summary>
    /// A null or empty group name, an exception from the media manager (logged first) and a null
    /// result all leave m_Chaines null and the grid unbound; only a loaded list binds its Media
    /// collection.
    /// </summary>
    void ChargerGroupeDeChaines(ParametresGuideTV Parametres)
    {
      if (Parametres.GroupeDeChaines == null || Parametres.GroupeDeChaines == string.Empty)
      {
        m_Chaines = null;
        chainesChaineBindingSource.DataSource = null;
        return;
      }


      try
      {
        m_Chaines = MediaManager.MediaManager.GetMediaList(Parametres.GroupeDeChaines);
      }
      catch (Exception ex)
      {
        LogManager.Message(LogManager.MessageLevel.Erreur, ex.Message, ex, this);
        m_Chaines = null;
        chainesChaineBindingSource.DataSource = null;
        return;
      }

      if (m_Chaines == null)
      {
        chainesChaineBindingSource.DataSource = null;
        return;
      }
      chainesChaineBindingSource.DataSource = m_Chaines.Media;
    }

    /// <summary>
    /// Every invalidation of the guide also repaints the grid, the navigator and the header.
    /// Rafraichir refreshes the children, not this control, so this override does not call itself
    /// again.
    /// </summary>
    protected override void OnInvalidated(InvalidateEventArgs e)
    {
      base.OnInvalidated(e);
      Rafraichir();
    }

    /// <summary>
    /// When nothing can be shown, a message at the top-left replaces the default painting. No
    /// settings gives "Aucun paramètre chargé", a named group with no list gives the load-failure
    /// text, and no group name gives "Aucun groupe de chaines défini".
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
      if (m_Chaines == null || Parametres == null)
      {
        Graphics g = e.Graphics;

        string msg = null;
        if (Parametres == null)
        {
          msg = "Aucun paramètre chargé";
        }
        else if (Parametres.GroupeDeChaines != null && Parametres.GroupeDeChaines != string.Empty)
        {
          msg = "Impossible de charger le fichier de chaine \"" + Parametres.GroupeDeChaines + "\"";
        }
        else
        {
          msg = "Aucun groupe de chaines défini";
        }

        g.DrawString(msg, this.Font, Brushes.Black, new PointF(2, 2));
      }
      else
      {
        base.OnPaint(e);
      }
    }

    /// <summary>
    /// Header cells (row index below 0) and the no-settings case fall through to default painting.
    /// For data rows, Handled stops the grid from drawing the cell itself. Timeline mode draws the
    /// whole row in DessinerGrille; otherwise one programme per channel is painted in the chosen
    /// layout.
    /// </summary>
    private void DGV_Chaines_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
      if (e.RowIndex < 0) return;
      if (m_Parametres == null) return;

      e.Handled = true;

      m_ExtendedGraphics.Graphics = e.Graphics;

      MediaListMedia mlm = (MediaListMedia)DGV_Chaines.Rows[e.RowIndex].DataBoundItem;
      if (Parametres.GrilleComplete)
      {
        DessinerGrille(mlm, e);
        return;
      }

      // The programme at Horaire, or the next one when AfficherProgrammeSuivant is set, skipping
      // programmes shorter than the configured minimum.
      TVShow prgm = RecupererProgrammeTV(mlm, Parametres.Horaire, Parametres.AfficherProgrammeSuivant);
      Image img = m_ManageurGuideTV.RecupererImageChaine(mlm);

      // The clip is one pixel wider than the cell because GDI+ DrawRectangle draws the right edge
      // at X+Width, which the plain cell bounds would cut off.
      Rectangle r = e.CellBounds;
      r.Width += 1;
      e.Graphics.Clip = new Region(r);

      e.Graphics.FillRectangle(Parametres.TVListingTheme.ColorBackGround.SolidBrush, e.CellBounds);

      // The frame is drawn before the logo and text so they stay on top of it.
      DessinerEncadrementCategorie(e.CellBounds, prgm);

      switch (Parametres.ModeAffichage)
      {
        case ParametresGuideTV.TypeAffichage.SeulementCourant:
          DessinerSeulementCourant((MediaListMedia)DGV_Chaines.Rows[e.RowIndex].DataBoundItem, e, e.CellBounds, img, prgm);
          break;
        case ParametresGuideTV.TypeAffichage.SeulementCourantMoyen:
          DessinerSeulementCourantMoyen((MediaListMedia)DGV_Chaines.Rows[e.RowIndex].DataBoundItem, e, e.CellBounds, img, prgm);
          break;
        case ParametresGuideTV.TypeAffichage.SeulementCourantPetit:
          DessinerSeulementCourantPetit((MediaListMedia)DGV_Chaines.Rows[e.RowIndex].DataBoundItem, e, e.CellBounds, img, prgm);
          break;
      }
    }

    /// <summary>
    /// No programme, category colours switched off, or no matching category all use the theme's
    /// default show colours. For a matched category, any missing colour is replaced by the theme
    /// default on the category object itself, so the filled value stays in the theme afterwards.
    /// </summary>
    private void DessinerEncadrementCategorie(Rectangle rectangle, TVShow prgm)
    {
      if (prgm == null)
      {
        DessinerEncadrement(rectangle, Parametres.TVListingTheme.ColorBackgroundTVShow.Color, Parametres.TVListingTheme.ColorBackgroundTVShow2.Color, Parametres.TVListingTheme.ColorTVShowBorder.Color);
        return;
      }

      TVListingThemeCategory Category = null;
      if (Parametres.TVListingTheme.UseCategoryColor)
      {
        Category = ChercherCategorie(prgm.Category);
      }

      if (Category == null)
      {
        DessinerEncadrement(rectangle, Parametres.TVListingTheme.ColorBackgroundTVShow.Color, Parametres.TVListingTheme.ColorBackgroundTVShow2.Color, Parametres.TVListingTheme.ColorTVShowBorder.Color);
        return;
      }

      if (Category.Color1 == null) Category.Color1 = Parametres.TVListingTheme.ColorBackgroundTVShow;
      if (Category.Color2 == null) Category.Color2 = Parametres.TVListingTheme.ColorBackgroundTVShow2;
      if (Category.BorderColor == null) Category.BorderColor = Parametres.TVListingTheme.ColorTVShowBorder;

      DessinerEncadrement(rectangle, Category.Color1.Color, Category.Color2.Color, Category.BorderColor.Color);
      return;
    }

    /// <summary>
    /// Case-insensitive name match; the first matching category wins, and null is returned when
    /// none match.
    /// </summary>
    TVListingThemeCategory ChercherCategorie(string cat)
    {
      foreach (TVListingThemeCategory tvc in Parametres.TVListingTheme.Categories)
      {
        if (string.Compare(tvc.Name, cat, true) == 0)
        {
          return tvc;
        }
      }
      return null;
    }

    /// <summary>
    /// When the manager returns a programme shorter than IgnorerProgrammeDurantMoinsDe, the search
    /// starts again at its end, and repeats until a long enough programme or null comes back.
    /// Example with a 5-minute minimum: a query at 20:00 returns 19:58–20:00. Its end equals the
    /// query time, so the next query is 20:01; querying 20:00 again would return the same programme
    /// and recurse forever. A short programme 20:00–20:03 would instead be retried at 20:03.
    /// </summary>
    TVShow RecupererProgrammeTV(MediaListMedia chainesChaine, DateTime debut, bool afficherProgrammeSuivant)
    {
      TVShow prgm = m_ManageurGuideTV.RecupererProgramme(chainesChaine, debut, afficherProgrammeSuivant);

      if (prgm == null) return null;
      if (prgm.End.Subtract(prgm.Start) < Parametres.IgnorerProgrammeDurantMoinsDe)
      {
        DateTime newDebut;
        if (prgm.End == debut)
        {
          newDebut = prgm.End.AddMinutes(1);
        }
        else
        {
          newDebut = prgm.End;
        }
        return RecupererProgrammeTV(chainesChaine, newDebut, afficherProgrammeSuivant);
      }
      return prgm;
    }


    /// <summary>
    /// An empty width draws nothing. In timeline mode the frame is 2 px shorter, which leaves a gap
    /// between channel rows. Rounded corners use radius 8 through ExtendedGraphics; otherwise plain
    /// GDI+ rectangles are used.
    /// </summary>
    void DessinerEncadrement(Rectangle rect, Color couleurDebutFond, Color couleurFinFond, Color couleurEncadrementSelection)
    {
      if (rect.Width == 0) return;
      if (Parametres.GrilleComplete)
      {
        rect.Height -= 2;
      }

      using (LinearGradientBrush brush = new LinearGradientBrush(rect, couleurDebutFond, couleurFinFond, LinearGradientMode.BackwardDiagonal))
      {
        if (Parametres.DessinerAvecCoinsArrondis)
        {
          m_ExtendedGraphics.FillRoundRectangle(brush, rect, 8);
        }
        else
        {
          m_ExtendedGraphics.Graphics.FillRectangle(brush, rect);
        }
      }

      using (Pen pen = new Pen(couleurEncadrementSelection))
      {
        if (Parametres.DessinerAvecCoinsArrondis)
        {
          m_ExtendedGraphics.DrawRoundRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height, 8);
        }
        else
        {        
          m_ExtendedGraphics.Graphics.DrawRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height);
        }
      }
    }

    /// <summary>
    /// One title line, four description lines and one date line, each with a 2 px gap (the
    /// description adds its 2 px once, not per line), plus a 4 px margin. Example with 13 px fonts:
    /// 15 + 54 + 15 + 4 = 88. Min and max are equal, so this mode never enlarges rows.
    /// </summary>
    void CalculerSeulementCourantHauteurMaxMin(ParametresGuideTV Parametres, out int max, out int min)
    {
      max = 0;
      max += Parametres.TVListingTheme.FontTVShowTitle.Font.Height + 2;
      max += SeulementCourantNbLigneDescription * Parametres.TVListingTheme.FontTVShowDescription.Font.Height + 2;
      max += Parametres.TVListingTheme.FontTVShowDate.Font.Height + 2;
      min = max;
      min += 4;
      max += 4;
    }

    /// <summary>
    /// The logo is scaled to fit the cell height minus 4 px while keeping its aspect ratio; for
    /// example, a 100×50 logo in a 40 px row becomes 72×36. Text starts 8 px to its right, and the
    /// description is wrapped inside a rectangle four lines tall minus 2 px.
    /// </summary>
    void DessinerSeulementCourant(MediaListMedia chainesChaine, DataGridViewCellPaintingEventArgs e, Rectangle bounds, Image img, TVShow prgm)
    {
      Graphics g = e.Graphics;
      int x = bounds.X + 4;
      int y = bounds.Y + 2;

      int imgW, imgH;
      if (img != null)
      {
        if (img.Height > (bounds.Height - 4))
        {
          imgH = bounds.Height - 4;
          imgW = (int)(((float)imgH) / ((float)img.Height) * img.Width);
        }
        else
        {
          imgH = img.Height;
          imgW = img.Width;
        }

        // The y - 2 cancels the 2 px top margin, so the logo is centred vertically in the whole
        // cell.
        g.DrawImage(img, x, y - 2 + (bounds.Height - imgH) / 2, imgW, imgH);
        x += imgW + 8;
      }

      if (prgm == null)
      {
        g.DrawString("Aucun programme", Parametres.TVListingTheme.FontNoTVShow.Font, Parametres.TVListingTheme.ColorNoTVShow.SolidBrush, x, y);
        y += Parametres.TVListingTheme.FontTVShowTitle.Font.Height + 2;
        y += Parametres.TVListingTheme.FontTVShowDescription.Font.Height + 2;
        y += Parametres.TVListingTheme.FontTVShowDate.Font.Height + 2;
      }
      else
      {
        string str;
        str = prgm.Title;
        if (prgm.TitleEx != null && prgm.TitleEx != string.Empty)
        {
          str = str + " - " + prgm.TitleEx;
        }
        g.DrawString(str, Parametres.TVListingTheme.FontTVShowTitle.Font, Parametres.TVListingTheme.ColorTVShowTitle.SolidBrush, x, y);
        y += Parametres.TVListingTheme.FontTVShowTitle.Font.Height + 2;
        Rectangle rect = new Rectangle(x, y, bounds.Width - (x - bounds.X), SeulementCourantNbLigneDescription * Parametres.TVListingTheme.FontTVShowDescription.Font.Height - 2);
        g.DrawString(prgm.Description, Parametres.TVListingTheme.FontTVShowDescription.Font, Parametres.TVListingTheme.ColorTVShowDescription.SolidBrush, rect, StringFormat.GenericDefault);
        y += rect.Height + 2;
        str = TimeSpanUtils.DurationToString(prgm.Start, prgm.End);
        g.DrawString(str, Parametres.TVListingTheme.FontTVShowDate.Font, Parametres.TVListingTheme.ColorTVShowDate.SolidBrush, x, y);
        y += Parametres.TVListingTheme.FontTVShowDate.Font.Height + 2;
      }
    }

    /// <summary>
    /// Min holds the taller of title and subtitle, one description line and the date line, plus 4;
    /// max reserves four description lines, plus 8. Example with 13 px fonts: min 13+13+2+13+2+4 =
    /// 47, max 13+52+2+13+2+8 = 90.
    /// </summary>
    void CalculerSeulementCourantMoyenHauteurMaxMin(ParametresGuideTV Parametres, out int max, out int min)
    {
      min = System.Math.Max(Parametres.TVListingTheme.FontTVShowTitle.Font.Height, Parametres.TVListingTheme.FontTVShowTitleEx.Font.Height) + Parametres.TVListingTheme.FontTVShowDescription.Font.Height + 2 + Parametres.TVListingTheme.FontTVShowDate.Font.Height + 2;
      min += 4;
      max = System.Math.Max(Parametres.TVListingTheme.FontTVShowTitle.Font.Height, Parametres.TVListingTheme.FontTVShowTitleEx.Font.Height) + SeulementCourantNbLigneDescription * Parametres.TVListingTheme.FontTVShowDescription.Font.Height + 2 + Parametres.TVListingTheme.FontTVShowDate.Font.Height + 2;
      max += 8;
    }

    /// <summary>
    /// The title and the subtitle share the first line, with the subtitle 5 px after the measured
    /// title width; the description follows, then the duration.
    /// </summary>
    void DessinerSeulementCourantMoyen(MediaListMedia chainesChaine, DataGridViewCellPaintingEventArgs e, Rectangle bounds, Image img, TVShow prgm)
    {
      Graphics g = e.Graphics;
      int x = bounds.X + 4;
      int y = bounds.Y + 2;

      int imgW, imgH;
      if (img != null)
      {
        if (img.Height > (bounds.Height - 4))
        {
          imgH = bounds.Height - 4;
          imgW = (int)(((float)imgH) / ((float)img.Height) * img.Width);
        }
        else
        {
          imgH = img.Height;
          imgW = img.Width;
        }

        g.DrawImage(img, x, y - 2 + (bounds.Height - imgH) / 2, imgW, imgH);
        x += imgW + 12;
      }

      if (prgm == null)
      {
        g.DrawString("Aucun programme", Parametres.TVListingTheme.FontNoTVShow.Font, Parametres.TVListingTheme.ColorNoTVShow.SolidBrush, x, y);
        return;
      }

      g.DrawString(prgm.Title, Parametres.TVListingTheme.FontTVShowTitle.Font, Parametres.TVListingTheme.ColorTVShowTitle.SolidBrush, x, y);
      int titleWidth = (int)g.MeasureString(prgm.Title, Parametres.TVListingTheme.FontTVShowTitle.Font).Width;
      titleWidth += (int)(5);
      x += titleWidth;

      g.DrawString(prgm.TitleEx, Parametres.TVListingTheme.FontTVShowTitleEx.Font, Parametres.TVListingTheme.ColorTVShowTitleEx.SolidBrush, x, y);
      x -= titleWidth;
      y += System.Math.Max(Parametres.TVListingTheme.FontTVShowTitleEx.Font.Height, Parametres.TVListingTheme.FontTVShowTitle.Font.Height) + 2;
      string str;
      str = TimeSpanUtils.DurationToString(prgm.Start, prgm.End);
      // Any row not at the resting height counts as enlarged and gets the wrapped four-line
      // description; a resting row shows a single unwrapped line.
      if (HauteurMinLigne != DGV_Chaines.Rows[e.RowIndex].Height)
      {
        Rectangle rect = new Rectangle(x, y, bounds.Width - (x - bounds.X), SeulementCourantNbLigneDescription * Parametres.TVListingTheme.FontTVShowDescription.Font.Height - 2);
        g.DrawString(prgm.Description, Parametres.TVListingTheme.FontTVShowDescription.Font, Parametres.TVListingTheme.ColorTVShowDescription.SolidBrush, rect, StringFormat.GenericDefault);        
        y += rect.Height + 2;
      }
      else
      {
        g.DrawString(prgm.Description, Parametres.TVListingTheme.FontTVShowDescription.Font, Parametres.TVListingTheme.ColorTVShowDescription.SolidBrush, x, y);        
        y += Parametres.TVListingTheme.FontTVShowDescription.Font.Height + 2;
      }
      g.DrawString(str, Parametres.TVListingTheme.FontTVShowDate.Font, Parametres.TVListingTheme.ColorTVShowDate.SolidBrush, x, y);      
    }

    /// <summary>
    /// The resting row is one line holding the title and the duration, plus 4; the enlarged row
    /// adds a subtitle line and three description lines, plus 8. Example with 13 px fonts: min 17,
    /// max 13+13+2+39+2+8 = 77.
    /// </summary>
    void CalculerSeulementCourantPetitHauteurMaxMin(ParametresGuideTV Parametres, out int max, out int min)
    {
      min = System.Math.Max(Parametres.TVListingTheme.FontTVShowTitle.Font.Height, Parametres.TVListingTheme.FontTVShowDate.Font.Height);
      max = min + Parametres.TVListingTheme.FontTVShowTitleEx.Font.Height + 2 + SeulementCourantPetitNbLigneDescription * Parametres.TVListingTheme.FontTVShowDescription.Font.Height + 2;
      min += 4;
      max += 8;
    }

    /// <summary>
    /// Title and duration share the first line. The subtitle and the three-line description appear
    /// only while the row is taller than the resting height.
    /// </summary>
    void DessinerSeulementCourantPetit(MediaListMedia chainesChaine, DataGridViewCellPaintingEventArgs e, Rectangle bounds, Image img, TVShow prgm)
    {
      Graphics g = e.Graphics;
      int x = bounds.X + 4;
      int y = bounds.Y + 2;

      int imgW, imgH;
      if (img != null)
      {
        if (img.Height > (bounds.Height - 4))
        {
          imgH = bounds.Height - 4;
          imgW = (int)(((float)imgH) / ((float)img.Height) * img.Width);
        }
        else
        {
          imgH = img.Height;
          imgW = img.Width;
        }

        g.DrawImage(img, x, y - 2 + (bounds.Height - imgH) / 2, imgW, imgH);
        x += imgW + 12;
      }

      if (prgm == null)
      {
        g.DrawString("Aucun programme", Parametres.TVListingTheme.FontNoTVShow.Font, Parametres.TVListingTheme.ColorNoTVShow.SolidBrush, x, y);
        return;
      }

      g.DrawString(prgm.Title, Parametres.TVListingTheme.FontTVShowTitle.Font, Parametres.TVListingTheme.ColorTVShowTitle.SolidBrush, x, y);
      int titleWidth = (int)g.MeasureString(prgm.Title, Parametres.TVListingTheme.FontTVShowTitle.Font).Width;
      titleWidth += 5;
      x += titleWidth;

      string str = TimeSpanUtils.DurationToString(prgm.Start, prgm.End);
      g.DrawString(str, Parametres.TVListingTheme.FontTVShowDate.Font, Parametres.TVListingTheme.ColorTVShowDate.SolidBrush, x, y);

      if (HauteurMinLigne != DGV_Chaines.Rows[e.RowIndex].Height)
      {
        x -= titleWidth;
        y += System.Math.Max(Parametres.TVListingTheme.FontTVShowDate.Font.Height, Parametres.TVListingTheme.FontTVShowTitle.Font.Height) + 2;
        g.DrawString(prgm.TitleEx, Parametres.TVListingTheme.FontTVShowTitleEx.Font, Parametres.TVListingTheme.ColorTVShowTitleEx.SolidBrush, x, y);
        y += Parametres.TVListingTheme.FontTVShowTitleEx.Font.Height + 2;        
        Rectangle rect = new Rectangle(x, y, bounds.Width - (x - bounds.X), SeulementCourantPetitNbLigneDescription * Parametres.TVListingTheme.FontTVShowDescription.Font.Height - 2);
        g.DrawString(prgm.Description, Parametres.TVListingTheme.FontTVShowDescription.Font, Parametres.TVListingTheme.ColorTVShowDescription.SolidBrush, rect, StringFormat.GenericDefault);
      }

    }

    /// <summary>
    /// Animated magnification gets the pointer's Y in grid coordinates (row top plus the Y inside
    /// the cell); simple magnification only enlarges the hovered row.
    /// </summary>
    private void DGV_Chaines_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
    {
      if (Parametres.AgrandirSousLaSouris)
      {
        if (Parametres.AnimerAgrandirSousLaSouris)
        {
          FaireMagnitude(DGV_Chaines.GetRowDisplayRectangle(e.RowIndex, false).Top + e.Y);
        }
        else
        {
          FaireMagnitudeSimple(e.RowIndex);
        }
      }
    }

    /// <summary>
    /// Only the hovered row is set to the enlarged height; rows enlarged earlier keep their height
    /// until AnnulerMagnitude runs when the pointer leaves the grid.
    /// </summary>
    void FaireMagnitudeSimple(int rowIndex)
    {
      if (HauteurMaxLigne == HauteurMinLigne) return;
      int newHauteur = m_HauteurMaxLigne;
      DataGridViewRow row = DGV_Chaines.Rows[rowIndex];
      row.Height = newHauteur;
    }

    /// <summary>
    /// Fisheye resize of the visible rows: each height falls linearly from max to min as the
    /// distance between the pointer and a point half a max row below the row top grows toward
    /// MagnitudeAnimation. Example with min 20, max 60, range 100: distance 25 gives 25×(−40)/100 +
    /// 60 = 50; distance 120 gives 12, raised to 20; distance 150 gives 0, so the row is reset to
    /// min.
    /// </summary>
    void FaireMagnitude(int sourisY)
    {
      if (HauteurMaxLigne == HauteurMinLigne) return;

      int range = Parametres.MagnitudeAnimation;

      int count = DGV_Chaines.Rows.Count;

      bool firstBottom = false;
      for (int i = DGV_Chaines.FirstDisplayedScrollingRowIndex; i < count; i++)
      {
        DataGridViewRow row = DGV_Chaines.Rows[i];
        int newheight;

        Rectangle rect = DGV_Chaines.GetRowDisplayRectangle(row.Index, false);
        // GetRowDisplayRectangle returns an empty rectangle for rows that are not displayed, so
        // after the first row a Y of 0 marks the end of the visible rows. The first row is exempt
        // because, with headers hidden, its real top can be 0.
        if (rect.Y == 0)
        {
          if (firstBottom)
          {
            return;
          }
        }
        firstBottom = true;

        int dy = System.Math.Abs(rect.Y - sourisY + m_HauteurMaxLigne / 2);
        newheight = dy * (m_HauteurMinLigne - m_HauteurMaxLigne) / range + m_HauteurMaxLigne;
        if (newheight > 0)
        {
          row.Height = System.Math.Max(newheight, m_HauteurMinLigne);
        }
        else if (row.Height != m_HauteurMinLigne)
        {
          row.Height = m_HauteurMinLigne;
        }
      }
    }

    /// <summary>
    /// Walks the visible rows the same way as FaireMagnitude and puts each back to the resting
    /// height. The start index is clamped to 0 because FirstDisplayedScrollingRowIndex is −1 when
    /// no row is displayed.
    /// </summary>
    void AnnulerMagnitude()
    {
      if (HauteurMaxLigne == HauteurMinLigne) return;

      int count = DGV_Chaines.Rows.Count;

      bool firstBottom = false;
      int premier = DGV_Chaines.FirstDisplayedScrollingRowIndex;
      if (premier < 0) premier = 0;
      for (int i = premier; i < count; i++)
      {
        DataGridViewRow row = DGV_Chaines.Rows[i];
        Rectangle rect = DGV_Chaines.GetRowDisplayRectangle(row.Index, false);
        if (rect.Y == 0)
        {
          if (firstBottom)
          {
            return;
          }
        }
        firstBottom = true;

        if (row.Height != m_HauteurMinLigne)
        {
          row.Height = m_HauteurMinLigne;
        }
      }
    }

    private void DGV_Chaines_MouseLeave(object sender, EventArgs e)
    {
      AnnulerMagnitude();
    }

    /// <summary>
    /// Runs every 60 s; a change that the settings report as "Horaire" reaches the PropertyChanged
    /// handler, which repaints.
    /// </summary>
    private void Rafraichissement_Tick(object sender, EventArgs e)
    {
      if (Parametres != null)
      {
        Parametres.RafraichirHoraire();
      }
    }

    /// <summary>
    /// The setter repaints at once; the new time lives only in this control and is not written to
    /// Parametres.
    /// </summary>
    public DateTime PositionHoraire
    {
      get
      {
        return m_PositionHoraire;
      }
      set
      {
        m_PositionHoraire = value;
        Rafraichir();
      }
    }

    /// <summary>
    /// Sums the channel-name, title, description and date lines, each with a 2 px gap, plus 4; min
    /// and max are equal.
    /// </summary>
    void CalculerGrilleHauteurMaxMin(out int max, out int min)
    {
      max = 0;
      max += Parametres.TVListingTheme.FontChannelName.Font.Height + 2;
      max += Parametres.TVListingTheme.FontTVShowTitle.Font.Height + 2;
      max += Parametres.TVListingTheme.FontTVShowDescription.Font.Height + 2;
      max += Parametres.TVListingTheme.FontTVShowDate.Font.Height + 2;
      min = max;
      min += 4;
      max += 4;
    }

    /// <summary>
    /// The visible time span is the cell width times MinutesParPixel, cut to whole minutes and
    /// centred on PositionHoraire; for example, 400 px at 0.5 min/px gives 200 minutes, from
    /// Position−100 to Position+100. Programmes are looked up one after another from the window
    /// start, and each is drawn at the pixel offset of its start from that start.
    /// </summary>
    void DessinerGrille(MediaListMedia chainesChaine, DataGridViewCellPaintingEventArgs e)
    {
      TimeSpan duree = TrouverTemps(e.CellBounds.Width);
      TimeSpan dureeSur2 = new TimeSpan(duree.Ticks / 2);
      DateTime debut = PositionHoraire.Subtract(dureeSur2);
      DateTime fin = PositionHoraire.Add(dureeSur2);
      DateTime actuel = debut;

      e.Graphics.FillRectangle(Parametres.TVListingTheme.ColorBackGround.SolidBrush, e.CellBounds);

      int minimumX = 0;

      TVShow prgm;
      Image img = m_ManageurGuideTV.RecupererImageChaine(chainesChaine);

      if (img != null)
      {
        int x = e.CellBounds.X + 4;
        int y = e.CellBounds.Y;

        int imgW, imgH;

        if (img.Height > (e.CellBounds.Height - 4))
        {
          imgH = e.CellBounds.Height - 4;
          imgW = (int)(((float)imgH) / ((float)img.Height) * img.Width);
        }
        else
        {
          imgH = img.Height;
          imgW = img.Width;
        }

        // In the timeline the channel logo is drawn once per row, and minimumX marks where
        // programme drawing may begin.
        e.Graphics.DrawImage(img, x, y + (e.CellBounds.Height - imgH) / 2, imgW, imgH);
        minimumX = x + imgW + 4;
      }

      int xx = 0;

      while (actuel.CompareTo(fin) <= 0)
      {
        prgm = RecupererProgrammeTV(chainesChaine, actuel, false);
        if (prgm != null)
        {
          TimeSpan duration = prgm.End.Subtract(prgm.Start);
          // Duration in whole minutes converted to pixels; at 0.5 min/px, a 30-minute show is 60
          // px wide.
          int width = TrouverLongueur((int)duration.TotalMinutes);
          TimeSpan diff = prgm.Start.Subtract(debut);
          int diffMin = (int)diff.TotalMinutes;
          // A programme that began before the window start gets a negative offset and starts left
          // of the cell; the trimming below cuts it back to minimumX.
          int x = e.CellBounds.X + TrouverLongueur(diffMin);

          xx = x;

          //si le programme demarre avant le minimum à cause du logo de la chaine
          if (x < minimumX)
          {
            // Shrinks the width by the overlap, so the right edge stays at the programme's real
            // end time.
            width += x - minimumX;//on reduit la longueur
            xx = minimumX;//et on remplace x avec le minimum
          }

          if (width > 0)
          {
            //et ca sera calculé sur la nouvelle longueur et la nouvelle coordonneee
            DessinerProgramme(chainesChaine, e, prgm, xx, width);
          }

          xx += width;

          // One second past the end moves the next lookup beyond this programme, so the loop
          // cannot return it again.
          actuel = prgm.End.AddSeconds(1);
        }
        else
        {
          // With no programme, the loop skips ahead by ten pixels' worth of time, at least one
          // minute, so it always moves toward the end; at 0.05 min/px the step is 1 minute.
          double nbMin = Parametres.MinutesParPixel * 10;
          if (nbMin < 1) nbMin = 1;
          actuel = actuel.AddMinutes(nbMin);
        }
      }
    }

    /// <summary>
    /// Minutes to pixels, truncated toward zero.
    /// </summary>
    int TrouverLongueur(int nbMinutes)
    {
      return (int)((float)nbMinutes / Parametres.MinutesParPixel);
    }

    /// <summary>
    /// Pixels to whole minutes; the fractional part is dropped, and a negative pixel count gives a
    /// negative span.
    /// </summary>
    TimeSpan TrouverTemps(int nbPixel)
    {
      return new TimeSpan(0, (int)(Parametres.MinutesParPixel * nbPixel), 0);
    }

    /// <summary>
    /// The clip is narrowed to this programme's slice (plus one pixel for the right border) and the
    /// saved clip is restored afterwards, so the next programme in the same cell is not limited by
    /// this one. No logo is passed because DessinerGrille already drew it.
    /// </summary>
    void DessinerProgramme(MediaListMedia chainesChaine, DataGridViewCellPaintingEventArgs e, TVShow prgm, int x, int longueur)
    {
      Rectangle bounds = e.CellBounds;
      bounds.X = x;
      bounds.Width = longueur;
      Region sav = e.Graphics.Clip;
      bounds.Width += 1;
      e.Graphics.Clip = new Region(bounds);
      bounds.Width -= 1;

      DessinerEncadrementCategorie(bounds, prgm);

      switch (Parametres.ModeAffichage)
      {
        case ParametresGuideTV.TypeAffichage.SeulementCourant:
          DessinerSeulementCourant(chainesChaine, e, bounds, null, prgm);
          break;
        case ParametresGuideTV.TypeAffichage.SeulementCourantMoyen:
          DessinerSeulementCourantMoyen(chainesChaine, e, bounds, null, prgm);
          break;
        case ParametresGuideTV.TypeAffichage.SeulementCourantPetit:
          DessinerSeulementCourantPetit(chainesChaine, e, bounds, null, prgm);
          break;
      }

      e.Graphics.Clip = sav;
    }

    private void toolTip_Popup(object sender, PopupEventArgs e)
    {
      e.Cancel = true;
    }

    /// <summary>
    /// Saves the divider position in the settings; nothing is saved while no settings are assigned.
    /// </summary>
    private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
    {
      if (Parametres != null)
      {
        Parametres.HauteurNavigateur = splitContainer1.SplitterDistance;
      }
    }

    private delegate void RafraichirDelegue();

    /// <summary>
    /// Opens the settings form with the current media list names and the programme manager.
    /// </summary>
    private void modifierLesParamètresToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (Parametres == null) return;
      Parametres.AfficherFormulaireConfiguration(MediaManager.MediaManager.GetMediaListsNames(), m_ManageurGuideTV);
    }

    /// <summary>
    /// The menu depends on where the current time falls relative to the clicked programme. A
    /// running programme gets play and record-now, an ended one gets play only, a future one gets
    /// schedule-recording and play, and an empty spot gets CMS_MenuVide. In each case, the play and
    /// record items are disabled when the channel has no MediaResource or its value is empty.
    /// </summary>
    void AfficherContextMenu(Point point)
    {
      if (m_ProgrammeSelectionneParSouris != null)
      {
        DateTime now = DateTime.Now;
        if (now >= m_ProgrammeSelectionneParSouris.Start && now <= m_ProgrammeSelectionneParSouris.End)
        {
          CMS_Menu.Show(point);

          if (m_ChaineSelectionneeParSouris != null)
          {
            bool desactiver = m_ChaineSelectionneeParSouris.MediaResource == null || string.IsNullOrEmpty(m_ChaineSelectionneeParSouris.MediaResource.Value);
            lireLaChaineToolStripMenuItem.Enabled = !desactiver;
            enregistrerLePrograToolStripMenuItem.Enabled = !desactiver;
          }
        }
        else if (now > m_ProgrammeSelectionneParSouris.End)
        {
          CMS_MenuAvant.Show(point);
          if (m_ChaineSelectionneeParSouris != null)
          {
            bool desactiver = m_ChaineSelectionneeParSouris.MediaResource == null || string.IsNullOrEmpty(m_ChaineSelectionneeParSouris.MediaResource.Value);
            toolStripMenuItem3.Enabled = !desactiver;
          }
        }
        else
        {
          CMS_MenuApres.Show(point);
          if (m_ChaineSelectionneeParSouris != null)
          {
            bool desactiver = m_ChaineSelectionneeParSouris.MediaResource == null || string.IsNullOrEmpty(m_ChaineSelectionneeParSouris.MediaResource.Value);
            programmeUnEnregistrementToolStripMenuItem.Enabled = !desactiver;
            toolStripMenuItem2.Enabled = !desactiver;
          }
        }
      }
      else
      {
        CMS_MenuVide.Show(point);
        if (m_ChaineSelectionneeParSouris != null)
        {
          bool desactiver = m_ChaineSelectionneeParSouris.MediaResource == null || string.IsNullOrEmpty(m_ChaineSelectionneeParSouris.MediaResource.Value);
          toolStripMenuItem10.Enabled = !desactiver;
        }
      }
    }

    /// <summary>
    /// Every button release updates the clicked programme and channel; only the right button then
    /// opens a menu, at the screen position of the click.
    /// </summary>
    private void DGV_Chaines_MouseUp(object sender, MouseEventArgs e)
    {
      m_ProgrammeSelectionneParSouris = TrouverProgrammeALaPosition(e.Location, out m_ChaineSelectionneeParSouris);

      if (e.Button == MouseButtons.Right)
      {
        Point p = DGV_Chaines.PointToScreen(e.Location);
        AfficherContextMenu(p);
      }
    }

    /// <summary>
    /// Hit-tests 10 px to the right of the given point, and that shifted X is also used for the
    /// time lookup. In timeline mode, the X offset from the middle of the control becomes a time
    /// offset from PositionHoraire: width 400, X 300, 0.5 min/px gives −100 px, or 50 minutes after
    /// PositionHoraire. Here the manager is queried directly, without skipping short programmes. In
    /// the other modes the painting lookup is reused. Returns null with a null channel when no row
    /// is hit.
    /// </summary>
    TVShow TrouverProgrammeALaPosition(Point location, out MediaListMedia chainesChaine)
    {
      TVShow prgm;
      int X = location.X + 10;
      int Y = location.Y;
      DataGridView.HitTestInfo hit = DGV_Chaines.HitTest(X, Y);
      if (hit.RowIndex < 0)
      {
        chainesChaine = null;
        return null;
      }
      else
      {
        chainesChaine = (MediaListMedia)DGV_Chaines.Rows[hit.RowIndex].DataBoundItem;
        if (Parametres.GrilleComplete)
        {
          DateTime horaireCalcule;
          bool afficherSuivant;
          if (Parametres.GrilleComplete)
          {
            int xx = (Width / 2) - X;
            horaireCalcule = PositionHoraire.Subtract(TrouverTemps(xx));
            afficherSuivant = false;
          }
          else
          {
            horaireCalcule = Parametres.Horaire;
            afficherSuivant = Parametres.AfficherProgrammeSuivant;
          }
          prgm = m_ManageurGuideTV.RecupererProgramme(chainesChaine, horaireCalcule, afficherSuivant);
        }
        else
        {
          prgm = RecupererProgrammeTV(chainesChaine, Parametres.Horaire, Parametres.AfficherProgrammeSuivant);
        }
        return prgm;
      }
    }

    /// <summary>
    /// Opens a programme detail window at the given grid point in screen coordinates, copying the
    /// owning form's TopMost so it is not shown behind a topmost form.
    /// </summary>
    void AfficherDetailsProgramme(Point location)
    {
      if (m_ProgrammeSelectionneParSouris != null)
      {
        FRM_ToolTipEmission tt = new FRM_ToolTipEmission();
        tt.PositionDemandee = DGV_Chaines.PointToScreen(location);
        tt.Emission = m_ProgrammeSelectionneParSouris;
        Form f = FindForm();
        if (f != null) tt.TopMost = f.TopMost;
        tt.Show();
      }
    }

    /// <summary>
    /// Uses the current cursor position, not the original click position, to place the detail
    /// window.
    /// </summary>
    private void détailsDuProgrammeToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (m_ChaineSelectionneeParSouris == null) return;

      AfficherDetailsProgramme(DGV_Chaines.PointToClient(Cursor.Position));
    }

    private void lireLaChaineToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (m_ChaineSelectionneeParSouris == null) return;

      ManageurParametresGuideTV.OnWatchMediaRequested(this, m_ChaineSelectionneeParSouris.Channel, Parametres.GroupeDeChaines);
    }

    /// <summary>
    /// The recording length is the whole minutes left until the programme ends, clamped at 0; for
    /// example, ending 21:00 with the time at 20:35:30 gives 24. The label is the channel
    /// description, " - ", then the programme title.
    /// </summary>
    private void enregistrerLePrograToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (m_ChaineSelectionneeParSouris == null) return;

      int min = (int)m_ProgrammeSelectionneParSouris.End.Subtract(DateTime.Now).TotalMinutes;
      if (min < 0) min = 0;
      ManageurParametresGuideTV.OnLiveRecordRequested(this, m_ChaineSelectionneeParSouris.Channel, Parametres.GroupeDeChaines, m_ChaineSelectionneeParSouris.Description + " - " + m_ProgrammeSelectionneParSouris.Title, min);
    }

    private void programmeUnEnregistrementToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (m_ChaineSelectionneeParSouris == null) return;

      ManageurParametresGuideTV.OnScheduleRecordRequested(this, m_ChaineSelectionneeParSouris.Channel, Parametres.GroupeDeChaines, m_ProgrammeSelectionneParSouris);
    }

    /// <summary>
    /// Opening is cancelled unless a programme is found under the cursor. The text holds the
    /// subtitle (when present), the description and the duration, separated by blank lines. The
    /// icon is a new Bitmap built from the channel logo.
    /// </summary>
    private void BT_DetailsProgramme_BeforeOpenning(BalloonProperties balloonProperties, BalloonShowPositionEnum balloonShowPositionEnum, Point MouseLocation, out bool CancelOpen)
    {
      CancelOpen = true;
      Point p = DGV_Chaines.PointToClient(Cursor.Position);
      MediaListMedia mlm;
      TVShow prgm = TrouverProgrammeALaPosition(p, out mlm);
      if (prgm != null)
      {
        balloonProperties.Caption = prgm.Title;
        if (!string.IsNullOrEmpty(prgm.TitleEx))
        {
          balloonProperties.Text =  prgm.TitleEx + "\n\n" + prgm.Description + "\n\n";
        }
        else
        {
          balloonProperties.Text = prgm.Description + "\n\n";
        }
        balloonProperties.Text += TimeSpanUtils.DurationToString(prgm.Start, prgm.End);
        Image img = m_ManageurGuideTV.RecupererImageChaine(mlm);
        if (img != null)
        {
          balloonProperties.Icon = new Bitmap(img);
        }
        CancelOpen = false;
      }
    }

    private void DGV_Chaines_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
    {
      m_MouseLocation = e;
    }

    /// <summary>
    /// Each cell change is reported to the balloon as a leave and re-enter of the grid, so its
    /// text, built in BeforeOpenning, follows the cell under the pointer.
    /// </summary>
    private void DGV_Chaines_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
    {
      BalloonToolTipSimulerSortieControle();
    }

    void BalloonToolTipSimulerSortieControle()
    {
      BT_DetailsProgramme.SimulateLeaveEnter(DGV_Chaines);
      DGV_Chaines.ReinitialiseEvenementsSouris();
    }

    /// <summary>
    /// In timeline mode one cell holds many programmes, so no cell-leave event fires between them.
    /// Any real cursor movement while the balloon is shown therefore closes it through the same
    /// simulated leave.
    /// </summary>
    private void DGV_Chaines_MouseMove(object sender, MouseEventArgs e)
    {
      if (Parametres != null && Parametres.GrilleComplete)
      {
        Point p = Cursor.Position;

        if (!p.Equals(m_DernierePositionSouris))
        {
          if (BT_DetailsProgramme.BalloonActivated)
          {
            BalloonToolTipSimulerSortieControle();
          }
          m_DernierePositionSouris = p;
        }
      }
    }

    private void toolStripMenuItem12_Click(object sender, EventArgs e)
    {

    }

    private void CMD_JourAvant_Click(object sender, EventArgs e)
    {
      if (Parametres == null) return;
      // Moves the timeline centre back exactly 24 hours.
      PositionHoraire = PositionHoraire.Subtract(new TimeSpan(24, 0, 0));
    }

    private void CMD_Avant_Click(object sender, EventArgs e)
    {
      if (Parametres == null) return;
      // Moves the timeline by the configured scale interval in minutes; CMD_Apres_Click moves it
      // forward by the same amount.
      PositionHoraire = PositionHoraire.Subtract(new TimeSpan(0, Parametres.IntervalleAffichageEchelleMinutes, 0));
    }

    private void CMD_Apres_Click(object sender, EventArgs e)
    {
      if (Parametres == null) return;
      PositionHoraire = PositionHoraire.Add(new TimeSpan(0, Parametres.IntervalleAffichageEchelleMinutes, 0));
    }

    private void CMD_JourApres_Click(object sender, EventArgs e)
    {
      if (Parametres == null) return;
      PositionHoraire = PositionHoraire.Add(new TimeSpan(24, 0, 0));
    }

    private void CMD_ChangerGroupeChaines_Click(object sender, EventArgs e)
    {
      // Drops the group menu down just below the button.
      CMS_GroupesDeChaines.Show(CMD_ChangerGroupeChaines, 0, CMD_ChangerGroupeChaines.Height);
    }

    /// <summary>
    /// The list is rebuilt on every opening from the current media list names, and the active group
    /// is checked by a case-insensitive match. With no settings, the menu stays empty.
    /// </summary>
    private void CMS_GroupesDeChaines_Opening(object sender, CancelEventArgs e)
    {
      CMS_GroupesDeChaines.Items.Clear();
      if (Parametres == null) return;

      string current = Parametres.GroupeDeChaines;
      string[] items = MediaManager.MediaManager.GetMediaListsNames();
      if (items != null)
      {
        foreach (string item in items)
        {
          int i = CMS_GroupesDeChaines.Items.Add(new ToolStripMenuItem(item));
          if (string.Compare(item, current, true) == 0)
          {
            ((ToolStripMenuItem)CMS_GroupesDeChaines.Items[i]).Checked = true;
          }
        }
      }
      e.Cancel = false;
    }

    private void CMS_GroupesDeChaines_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
      // Assigning the group raises the settings change that reloads the channels through
      // m_Parametres_PropertyChanged.
      Parametres.GroupeDeChaines = e.ClickedItem.Text;
    }

    private void toolStripMenuItem9_Click(object sender, EventArgs e)
    {
      if (Parametres == null) return;
      Parametres.AfficherFormulaireConfiguration(MediaManager.MediaManager.GetMediaListsNames(), m_ManageurGuideTV);
    }

    private void changerLesCouleursDuGuideTVToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (Parametres == null) return;
      // Opens the theme form; a theme change reported as TVListingTheme recomputes heights and
      // colours.
      Parametres.AfficherFormulaireTheme(m_ManageurGuideTV);
    }
  }
}
