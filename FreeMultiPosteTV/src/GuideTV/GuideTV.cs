/*
 * A WinForms user control that draws a TV guide: each row of DGV_Chaines is one channel, bound
 * from an XML channel-group file, and every cell is painted by hand. A ParametresGuideTV instance
 * decides which group is loaded, the row heights, the display mode and whether a full time grid or
 * only one programme per channel is drawn; its PropertyChanged events and the manager's
 * ProgrammesChanges event trigger reloads or repaints. Moving the mouse enlarges rows, and
 * releasing a button hit-tests the programme under the pointer, then shows a details popup or one
 * of four context menus whose items play, record or schedule. ManageurGuideTV must be set before
 * Parametres, because loading a group reads the configuration through the manager.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using FreeMultiPosteTV.Configuration;

namespace FreeMultiPosteTV.GuideTV
{
    public partial class GuideTV : UserControl
    {
        #region Constantes
        /// <summary>
        /// Nombre de ligne à utiliser pour le mode d'affichage SeulementCourant
        /// </summary>
        private const int SeulementCourantNbLigneDescription = 4;

        /// <summary>
        /// Nombre de ligne à utiliser pour le mode d'affichage SeulementCourantPetit
        /// </summary>
        private const int SeulementCourantPetitNbLigneDescription = 3;
        #endregion


        #region Champs
        /// <summary>
        /// Created with no Graphics; DGV_Chaines_CellPainting assigns the cell's Graphics before
        /// any DessinerEncadrement call, so this wrapper is only usable inside a cell paint.
        /// </summary>
        private System.Drawing.Extended.ExtendedGraphics m_ExtendedGraphics = new System.Drawing.Extended.ExtendedGraphics(null);

        /// <summary>
        /// Couche recevant les instances de chaines correspondant aux données du guide TV
        /// </summary>
        private Chaines m_Chaines = null;

        /// <summary>
        /// Date de départ du Guide TV (le jour est le jour d'aujourd'hui jusqu'à la fin J+1, pour éviter que la grille ne change de date en pleine manipulation)
        /// </summary>
        private DateTime m_PositionHoraire = DateTime.Now;

        /// <summary>
        /// Emission correspondant à l'endroit où la souris se trouve
        /// </summary>
        private ProgrammeTVEmission m_ProgrammeSelectionneParSouris = null;
        /// <summary>
        /// Chaine correspondant à l'endroit où la souris se trouve (correspondant à m_ProgrammeSelectionneParSouris)
        /// </summary>
        private ChainesChaine m_ChaineSelectionneeParSouris = null;

        /// <summary>
        /// Lien vers le manageur s'occupant des information du guide TV
        /// </summary>
        private ManageurGuidesTV m_ManageurGuideTV = null;

        /// <summary>
        /// Paramètre du guide concernant les chaines à afficher, les couleurs utilisées, la police de caractère... (la description des paramètres se trouve dans ParametresGuideTV)
        /// </summary>
        private ParametresGuideTV m_Parametres = null;


        /// <summary>
        /// Hauteur maximale d'une ligne pour le mode d'affichage en cours
        /// </summary>
        private int m_HauteurMaxLigne = 0;

        /// <summary>
        /// Hauteur minimale d'une ligne pour le mode d'affichage en cours
        /// </summary>
        private int m_HauteurMinLigne = 0;
        #endregion

        #region Constructeur
        public GuideTV()
        {
            // Both styles are set after the designer code has built the children, so the control's
            // own paint (the error message in OnPaint) is double-buffered and drawn only in
            // WM_PAINT, without a separate background erase.
            InitializeComponent();
            this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            // The designer leaves the navigator's GuideTV at null, so the back-reference is set
            // here once the controls exist.
            navigateurGrille1.GuideTV = this;
        }
        #endregion

        #region Manageur
        /// <summary>
        /// Manageur s'occupant de charger/recharger/télécharger en arrière plan les données du guide
        /// </summary>
        public ManageurGuidesTV ManageurGuideTV
        {
            get
            {
                return m_ManageurGuideTV;
            }
            set
            {
                // The old manager is detached before the new one is attached, so replacing it
                // stops repaint calls from the previous instance; assigning the same instance
                // again still leaves exactly one subscription.
                if (m_ManageurGuideTV != null)
                    m_ManageurGuideTV.ProgrammesChanges -= new EventHandler(m_ManageurGuideTV_ProgrammesChanges);

                m_ManageurGuideTV = value;
                if (m_ManageurGuideTV != null)
                    m_ManageurGuideTV.ProgrammesChanges += new EventHandler(m_ManageurGuideTV_ProgrammesChanges);
            }
        }


        /// <summary>
        /// The event can be raised on a thread other than the UI thread; BeginInvoke queues
        /// Rafraichir on the UI thread without waiting, and the return keeps the direct call from
        /// also running on the wrong thread.
        /// </summary>
        private void m_ManageurGuideTV_ProgrammesChanges(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new RafraichirDelegue(Rafraichir));
                return;
            }

            Rafraichir();
        }
        #endregion


        #region Configuration & Paramètres
        /// <summary>
        /// Configuration du multiposte
        /// </summary>
        public Configuration.Configuration Configuration
        {
            get
            {
                // Reads through the manager, so it needs ManageurGuideTV to be set first;
                // ChargerGroupeDeChaines depends on it to find the channel folder.
                return m_ManageurGuideTV.Configuration;
            }
        }

        public ParametresGuideTV Parametres
        {
            get
            {
                return m_Parametres;
            }
            set
            {
                // The timer is stopped and m_Parametres cleared before the new object is set up;
                // while the field is null, any repaint triggered during setup (for example by
                // PositionHoraire) makes DGV_Chaines_CellPainting return early instead of drawing
                // with half-prepared state.
                Rafraichissement.Stop();

                if (m_Parametres != null)
                    m_Parametres.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(m_Parametres_PropertyChanged);
                m_Parametres = null;

                if (value != null)
                {
                    // The time is refreshed first so that the grid's centre position, taken on the
                    // next line, starts from the current time rather than a stale one.
                    value.RafraichirHoraire();
                    PositionHoraire = value.Horaire;
                    ChargerGroupeDeChaines(value);
                    CalculerHauteurMaxMinLigne(value);
                    Rafraichissement.Start();

                    // m_Parametres is still null at this point, so even if this assignment raises
                    // SplitterMoved, splitContainer1_SplitterMoved writes nothing back into the
                    // parameters being loaded.
                    splitContainer1.SplitterDistance = value.HauteurNavigateur;
                    // The navigator panel is only shown in full-grid mode; in the one-programme
                    // modes it is collapsed.
                    splitContainer1.Panel1Collapsed = !value.GrilleComplete;

                    // The handler is attached last, after every setup step has read the new
                    // values, so no property change raised during setup reaches
                    // m_Parametres_PropertyChanged.
                    value.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(m_Parametres_PropertyChanged);
                    m_Parametres = value;
                }
                else
                {
                    // With no parameters the binding is emptied, so the grid has no rows and
                    // OnPaint shows its message.
                    m_Chaines = null;
                    chainesChaineBindingSource.DataSource = null;
                }
                Rafraichir();
            }
        }




        /// <summary>
        /// Hauteur maximale d'une ligne pour le mode d'affichage en cours
        /// </summary>
        public int HauteurMaxLigne
        {
            get
            {
                return m_HauteurMaxLigne;
            }
        }
        /// <summary>
        /// Hauteur minimale d'une ligne pour le mode d'affichage en cours
        /// </summary>
        public int HauteurMinLigne
        {
            get
            {
                return m_HauteurMinLigne;
            }
        }

        /// <summary>
        /// Calcul de la hauteur maximale et de la hauteur minimale pour la grille, en fonction du type d'affichage.
        /// Les valeurs calculées sont stockées dans m_HauteurMinLigne et m_HauteurMaxLigne
        /// </summary>
        /// <param name="Parametres"></param>
        private void CalculerHauteurMaxMinLigne(ParametresGuideTV Parametres)
        {
            // Any mode not listed leaves both height fields as they were from the previous call.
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

            // The template only affects rows created later, so each existing row is also set to
            // the minimum; this also cancels any enlargement made by FaireMagnitude or
            // FaireMagnitudeSimple.
            DGV_Chaines.RowTemplate.Height = HauteurMinLigne;
            for (int i = 0; i < DGV_Chaines.Rows.Count; i++)
                if (DGV_Chaines.Rows[i].Height != HauteurMinLigne)
                    DGV_Chaines.Rows[i].Height = HauteurMinLigne;

        }
        void m_Parametres_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Dispatches on the changed property's name; any name not tested here is ignored and
            // causes no repaint.
            if (e.PropertyName == "GroupeDeChaines")
            {
                ChargerGroupeDeChaines(Parametres);
            }
            else if (e.PropertyName == "ThemeGuideTV")
            {
                // Theme fonts feed every height formula, so a theme change recomputes heights the
                // same way a mode change does.
                CalculerHauteurMaxMinLigne(Parametres);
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
            }
            else if (e.PropertyName == "Horaire")
            {
                // A time change only needs a repaint; painting reads Parametres.Horaire directly.
                Rafraichir();
            }
        }

        #endregion

        #region Rafraichissement
        /// <summary>
        /// Procédure à appeller pour rafraichir (redessiner) le GuideTV
        /// </summary>
        private void Rafraichir()
        {
            // Refresh redraws synchronously, so both the channel grid and the navigator show the
            // new state before this returns.
            DGV_Chaines.Refresh();
            navigateurGrille1.Refresh();
        }

        /// <summary>
        /// Matches Rafraichir's signature so it can be marshalled with BeginInvoke from
        /// m_ManageurGuideTV_ProgrammesChanges.
        /// </summary>
        private delegate void RafraichirDelegue();


        /// <summary>
        /// Charger le groupe de chaine indiqué par le paramètre
        /// </summary>
        /// <param name="Parametres"></param>
        private void ChargerGroupeDeChaines(ParametresGuideTV Parametres)
        {
            // With no group name m_Chaines becomes null, which OnPaint reports as "Aucun groupe de
            // chaines défini".
            if (Parametres.GroupeDeChaines == null || Parametres.GroupeDeChaines == string.Empty)
            {
                m_Chaines = null;
            }
            else
            {
                // The file is the group name plus ".xml" inside the channel folder, e.g. group
                // "Base" gives Base.xml in ConfigurationChaines.DossierFichiersChaines; its Chaine
                // collection becomes the grid's rows.
                m_Chaines = GrilleChaines.ChargerChaines(System.IO.Path.Combine(Configuration.ConfigurationChaines.DossierFichiersChaines, Parametres.GroupeDeChaines + ".xml"));
                chainesChaineBindingSource.DataSource = m_Chaines.Chaine;
            }
        }


        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            base.OnInvalidated(e);

            // Any invalidation of this control also redraws the grid and navigator.
            Rafraichir();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The message is chosen in order: no parameters first; then a non-empty group name
            // means the file gave no channels; otherwise no group was chosen.
            if (m_Chaines == null || Parametres == null)
            {
                Graphics g = e.Graphics;

                string erreur;
                if (Parametres == null)
                    erreur = "Aucun paramètre chargé";
                else if (Parametres.GroupeDeChaines != null && Parametres.GroupeDeChaines != string.Empty)
                    erreur = "Impossible de charger le fichier de chaine \"" + Parametres.GroupeDeChaines + "\"";
                else
                    erreur = "Aucun groupe de chaines défini";

                g.DrawString(erreur, this.Font, Brushes.Black, new PointF(2, 2));
            }
            else
            {
                // With data present the normal painting runs, and the child controls draw the
                // guide.
                base.OnPaint(e);
            }
        }

        private void DGV_Chaines_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // RowIndex is -1 for header cells; those, and every cell when no parameters are
            // loaded, keep default painting.
            if (e.RowIndex < 0 || m_Parametres == null)
                return;

            // Marks the cell as fully drawn here, so the grid skips its own background and text
            // for it.
            e.Handled = true;

            m_ExtendedGraphics.Graphics = e.Graphics;


            ChainesChaine chainesChaine = (ChainesChaine)DGV_Chaines.Rows[e.RowIndex].DataBoundItem;

            if (Parametres.GrilleComplete)
            {
                // In full-grid mode the row is a horizontal timeline of programmes drawn by
                // DessinerGrille.
                DessinerGrille(chainesChaine, e);
            }
            else
            {
                bool aucunProgramme;
                // Looks up the programme at the timer-driven Parametres.Horaire, not at
                // PositionHoraire, skipping programmes shorter than IgnorerProgrammeDurantMoinsDe.
                ProgrammeTVEmission prgm = RecupererProgrammeTV(chainesChaine, Parametres.Horaire, out aucunProgramme, Parametres.AfficherProgrammeSuivant);


                Image img = m_ManageurGuideTV.RecupererImageChaine(chainesChaine);
                Rectangle newBounds = e.CellBounds;
                // Widening the clip by one pixel keeps the frame's right edge visible:
                // DrawRectangle with width W touches x + W, one pixel past a W-wide cell.
                newBounds.Width++;
                e.Graphics.Clip = new Region(newBounds);
                e.Graphics.FillRectangle(Parametres.ThemeGuideTV.CouleurFond.SolidBrush, e.CellBounds);

                // The frame is drawn before the mode-specific text so the text lands on top of it.
                DessinerEncadrementCategorie(e.CellBounds, prgm);

                switch (Parametres.ModeAffichage)
                {
                    case ParametresGuideTV.TypeAffichage.SeulementCourant:
                        DessinerSeulementCourant((ChainesChaine)DGV_Chaines.Rows[e.RowIndex].DataBoundItem, e, e.CellBounds, img, prgm, aucunProgramme);
                        break;
                    case ParametresGuideTV.TypeAffichage.SeulementCourantMoyen:
                        DessinerSeulementCourantMoyen((ChainesChaine)DGV_Chaines.Rows[e.RowIndex].DataBoundItem, e, e.CellBounds, img, prgm, aucunProgramme);
                        break;
                    case ParametresGuideTV.TypeAffichage.SeulementCourantPetit:
                        DessinerSeulementCourantPetit((ChainesChaine)DGV_Chaines.Rows[e.RowIndex].DataBoundItem, e, e.CellBounds, img, prgm, aucunProgramme);
                        break;
                }
            }
        }


        private void DessinerEncadrementCategorie(Rectangle rectangle, ProgrammeTVEmission prgm)
        {
            // No programme, or a category missing from the theme, gets the theme's default
            // programme colours.
            if(prgm == null)
            {
                DessinerEncadrement(rectangle, Parametres.ThemeGuideTV.CouleurFondProgramme.Color, Parametres.ThemeGuideTV.CouleurFondProgramme2.Color, Parametres.ThemeGuideTV.CouleurBordureProgramme.Color);
                return;
            }

            FreeMultiPosteTV.Configuration.Theme.ThemeGuideTVCategorie categorie = ChercherCategorie(prgm.Catégorie);
            if (categorie == null)
            {
                DessinerEncadrement(rectangle, Parametres.ThemeGuideTV.CouleurFondProgramme.Color, Parametres.ThemeGuideTV.CouleurFondProgramme2.Color, Parametres.ThemeGuideTV.CouleurBordureProgramme.Color);
                return;
            }

            // Missing colours are copied from the theme defaults into the category object itself,
            // so they stay set for later paints.
            if (categorie.Couleur1 == null)
                categorie.Couleur1 = Parametres.ThemeGuideTV.CouleurFondProgramme;
            if (categorie.Couleur2 == null)
                categorie.Couleur2 = Parametres.ThemeGuideTV.CouleurFondProgramme2;
            if (categorie.CouleurBordure == null)
                categorie.CouleurBordure = Parametres.ThemeGuideTV.CouleurBordureProgramme;

            DessinerEncadrement(rectangle, categorie.Couleur1.Color, categorie.Couleur2.Color, categorie.CouleurBordure.Color);
        }

        /// <summary>
        /// Recherche si la catégorie de l'émission est une catégorie dans la configuration du thème (si oui, plus encadrement sera 
        /// dessiné avec les couleurs personnelles à cette catégorie)
        /// </summary>
        /// <param name="cat"></param>
        /// <returns></returns>
        private FreeMultiPosteTV.Configuration.Theme.ThemeGuideTVCategorie ChercherCategorie(string cat)
        {
            // Matching ignores case and the first match wins; string.Compare treats two nulls as
            // equal, so a null category only matches a configured category whose Nom is also null.
            foreach (FreeMultiPosteTV.Configuration.Theme.ThemeGuideTVCategorie categoriConfig in Parametres.ThemeGuideTV.Categories)
            {
                if (string.Compare(categoriConfig.Nom, cat, true) == 0)
                    return categoriConfig;
            }
            return null;
        }


        #region Utils
        /// <summary>
        /// Vérifie si une date en DateTime est celle d'un jour donné (seul le jour compte, pas l'heure)
        /// </summary>
        /// <param name="jour"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        public bool MemeJour(DateTime jour, DateTime date)
        {
            // Only day of year and year are compared, so two times on the same calendar day match
            // whatever their hours.
            return (date.DayOfYear == jour.DayOfYear && date.Year == jour.Year);
        }


        private ProgrammeTVEmission RecupererProgrammeTV(ChainesChaine chainesChaine, DateTime debut, out bool aucunProgramme, bool afficherProgrammeSuivant)
        {
            // aucunProgramme comes from the manager; when prgm is null and aucunProgramme is
            // false, the drawing methods show "Acquisition en cours...".
            ProgrammeTVEmission prgm = m_ManageurGuideTV.RecupererProgramme(chainesChaine, debut, afficherProgrammeSuivant, out aucunProgramme);
            if (prgm == null)
                return null;

            // A programme shorter than IgnorerProgrammeDurantMoinsDe is skipped by asking again
            // from its end; aucunProgramme then reflects the last lookup, and each consecutive
            // short programme adds one recursion level.
            if (prgm.Fin.Subtract(prgm.Début) < Parametres.IgnorerProgrammeDurantMoinsDe)
            {
                DateTime prochain;
                // If the short programme ends exactly at the requested time, asking again at that
                // instant could return it again, so one minute is added: a request at 20:00
                // returning 19:58–20:00 under a 5-minute threshold retries at 20:01, while
                // 20:00–20:03 retries at 20:03.
                if (prgm.Fin == debut)
                    prochain = prgm.Fin.AddMinutes(1);
                else
                    prochain = prgm.Fin;

                return RecupererProgrammeTV(chainesChaine, prochain, out aucunProgramme, afficherProgrammeSuivant);
            }
            else
            {
                return prgm;
            }
        }

        private void DessinerEncadrement(Rectangle rect, Color couleurDebutFond, Color couleurFinFond, Color couleurEncadrementSelection)
        {
            // A gradient brush cannot be built over a zero-width rectangle, so such frames are
            // skipped.
            if (rect.Width == 0)
                return;

            // One pixel is taken off the height so the frame sits inside the row; the outline
            // takes one more, keeping its bottom edge inside the filled area.
            rect.Height -= 1;

            using (System.Drawing.Drawing2D.LinearGradientBrush b = new System.Drawing.Drawing2D.LinearGradientBrush(rect, couleurDebutFond, couleurFinFond, System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal))
            {
                // Rounded corners use radius 8 for both fill and outline so the two shapes line
                // up.
                if (Parametres.DessinerAvecCoinsArrondis)
                {
                    m_ExtendedGraphics.FillRoundRectangle(b, rect, 8);
                }
                else
                {
                    m_ExtendedGraphics.Graphics.FillRectangle(b, rect);
                }
            }

            using (Pen p = new Pen(couleurEncadrementSelection))
            {
                if (Parametres.DessinerAvecCoinsArrondis)
                {
                    m_ExtendedGraphics.DrawRoundRectangle(p, rect.X, rect.Y, rect.Width, rect.Height - 1, 8);
                }
                else
                {
                    m_ExtendedGraphics.Graphics.DrawRectangle(p, rect.X, rect.Y, rect.Width, rect.Height - 1);
                }
            }
        }
        #endregion



        /// <summary>
        /// Both bounds come from one sum and each gets the same +4, so max equals min and
        /// enlargement under the mouse does nothing in this mode. With title 13, detail 12 and time
        /// 12 pixel fonts: 15 + (4 × 12 + 2) + 14 = 79, giving 83 for both.
        /// </summary>
        private void CalculerSeulementCourantHauteurMaxMin(ParametresGuideTV Parametres, out int max, out int min)
        {
            //max
            max = 0;
            max += Parametres.ThemeGuideTV.PoliceTitreProgramme.Font.Height + 2;
            max += SeulementCourantNbLigneDescription * Parametres.ThemeGuideTV.PoliceDetailProgramme.Font.Height + 2;
            max += Parametres.ThemeGuideTV.PoliceHoraireProgramme.Font.Height + 2;

            //min
            min = max;
            min += 4;

            //max
            max += 4;
        }

        /// <summary>
        /// Draws the logo, the title line, a four-line description box and a time line, top to
        /// bottom. In grid mode img is null and bounds is the programme's own rectangle, so no logo
        /// is drawn.
        /// </summary>
        private void DessinerSeulementCourant(ChainesChaine chainesChaine, DataGridViewCellPaintingEventArgs e, Rectangle bounds, Image img, ProgrammeTVEmission prgm, bool aucunProgramme)
        {
            Graphics g = e.Graphics;
            int x = bounds.X + 4;
            int y = bounds.Y + 2;

            if (img != null)
            {
                int h;
                int w;
                // The logo is scaled down to the cell height minus 4 keeping its aspect ratio: a
                // 200×120 logo in an 83-pixel row becomes 79 high and (int)(79 / 120 × 200) = 131
                // wide; smaller logos keep their size.
                if (img.Height > bounds.Height - 4)
                {
                    h = bounds.Height - 4;
                    w = (int)((float)h / (float)img.Height * img.Width);
                }
                else
                {
                    h = img.Height;
                    w = img.Width;
                }

                // y - 2 is the cell top, so the logo is centred vertically; the text then starts 8
                // pixels right of it.
                g.DrawImage(img, x, y - 2 + (bounds.Height - h) / 2, w, h);
                x += (w + 8);
            }

            if (aucunProgramme)
            {
                g.DrawString("Pas de programme", Parametres.ThemeGuideTV.PolicePasProgramme.Font, Parametres.ThemeGuideTV.CouleurPasProgramme.SolidBrush, x, y);
                y += Parametres.ThemeGuideTV.PoliceTitreProgramme.Font.Height + 2;
                y += Parametres.ThemeGuideTV.PoliceDetailProgramme.Font.Height + 2;
                y += Parametres.ThemeGuideTV.PoliceHoraireProgramme.Font.Height + 2;
            }
            else if (prgm == null)
            {
                g.DrawString("Acquisition en cours...", Parametres.ThemeGuideTV.PolicePasProgramme.Font, Parametres.ThemeGuideTV.CouleurPasProgramme.SolidBrush, x, y);
                y += Parametres.ThemeGuideTV.PoliceTitreProgramme.Font.Height + 2;
                y += Parametres.ThemeGuideTV.PoliceDetailProgramme.Font.Height + 2;
                y += Parametres.ThemeGuideTV.PoliceHoraireProgramme.Font.Height + 2;
            }
            else
            {
                string titreSousTitre = prgm.Titre;
                // The subtitle is appended with " - " only when it is non-empty.
                if (prgm.SousTitre != null && prgm.SousTitre != string.Empty)
                    titreSousTitre += " - " + prgm.SousTitre;

                g.DrawString(titreSousTitre, Parametres.ThemeGuideTV.PoliceTitreProgramme.Font, Parametres.ThemeGuideTV.CouleurTitreProgramme.SolidBrush, x, y);
                y += Parametres.ThemeGuideTV.PoliceTitreProgramme.Font.Height + 2;

                // The box is four detail lines high minus 2 and runs to the cell's right edge;
                // DrawString wraps the description inside it and cuts what does not fit.
                Rectangle rect = new Rectangle(x, y, bounds.Width - (x - bounds.X), SeulementCourantNbLigneDescription * Parametres.ThemeGuideTV.PoliceDetailProgramme.Font.Height - 2);
                g.DrawString(prgm.Description, Parametres.ThemeGuideTV.PoliceDetailProgramme.Font, Parametres.ThemeGuideTV.CouleurDetailProgramme.SolidBrush, rect, StringFormat.GenericDefault);
                y += rect.Height + 2;

                DateTime now = DateTime.Now;
                string classTimeSpan = Utils.Utils.TimeSpanToString(prgm.Fin.Subtract(prgm.Début));
                // Programmes starting today show "start - end (duration)"; any other day shows the
                // long date and start time, with the duration formatted by
                // Utils.Utils.TimeSpanToString.
                if (MemeJour(now, prgm.Début))
                {
                    titreSousTitre = prgm.Début.ToShortTimeString() + " - " + prgm.Fin.ToShortTimeString() + " (" + classTimeSpan + ")";
                }
                else
                {
                    titreSousTitre = "Le " + prgm.Début.ToLongDateString() + " à " + prgm.Début.ToShortTimeString() + " (" + classTimeSpan + ")";
                }
                g.DrawString(titreSousTitre, Parametres.ThemeGuideTV.PoliceHoraireProgramme.Font, Parametres.ThemeGuideTV.CouleurHoraireProgramme.SolidBrush, x, y);

                y += Parametres.ThemeGuideTV.PoliceHoraireProgramme.Font.Height + 2;
            }
        }
        #region SeulementCourantMoyen
        /// <summary>
        /// Min holds one line each for title/subtitle, description and time, plus 4; max allows
        /// four description lines, plus 8. With title 13, subtitle 11, detail 12 and time 12: min =
        /// 13 + 14 + 14 + 4 = 45, max = 13 + 50 + 14 + 8 = 85.
        /// </summary>
        private void CalculerSeulementCourantMoyenHauteurMaxMin(ParametresGuideTV Parametres, out int max, out int min)
        {
            //min
            min = Math.Max(Parametres.ThemeGuideTV.PoliceTitreProgramme.Font.Height, Parametres.ThemeGuideTV.PoliceSousTitreProgramme.Font.Height);
            min += Parametres.ThemeGuideTV.PoliceDetailProgramme.Font.Height + 2; //+1*dessin detail programme
            min += Parametres.ThemeGuideTV.PoliceHoraireProgramme.Font.Height + 2; //+1*dessin horaire
            min += 4; //+4 en marge

            //max
            max = Math.Max(Parametres.ThemeGuideTV.PoliceTitreProgramme.Font.Height, Parametres.ThemeGuideTV.PoliceSousTitreProgramme.Font.Height);
            max += SeulementCourantNbLigneDescription * Parametres.ThemeGuideTV.PoliceDetailProgramme.Font.Height + 2;
            max += Parametres.ThemeGuideTV.PoliceHoraireProgramme.Font.Height + 2; // +1*dessin horaire
            max += 8; //+8 en marge
        }

        /// <summary>
        /// Title and subtitle share the first line, then the description and the time line follow;
        /// how much description is shown depends on whether the row is currently enlarged.
        /// </summary>
        private void DessinerSeulementCourantMoyen(ChainesChaine chainesChaine, DataGridViewCellPaintingEventArgs e, Rectangle bounds, Image img, ProgrammeTVEmission prgm, bool aucunProgramme)
        {
            Graphics g = e.Graphics;
            int x = bounds.X + 4;
            int y = bounds.Y + 2;

            if (img != null)
            {
                int h;
                int w;
                if (img.Height > bounds.Height - 4)
                {
                    h = bounds.Height - 4;
                    w = (int)((float)h / (float)img.Height * img.Width);
                }
                else
                {
                    h = img.Height;
                    w = img.Width;
                }

                g.DrawImage(img, x, y - 2 + ((bounds.Height - h) / 2), w, h);
                x += w + 12;
            }

            if (aucunProgramme)
            {
                g.DrawString("Pas de programme", Parametres.ThemeGuideTV.PolicePasProgramme.Font, Parametres.ThemeGuideTV.CouleurPasProgramme.SolidBrush, x, y);
            }
            else if (prgm == null)
            {
                g.DrawString("Acquisition en cours...", Parametres.ThemeGuideTV.PolicePasProgramme.Font, Parametres.ThemeGuideTV.CouleurPasProgramme.SolidBrush, x, y);
            }
            else
            {
                g.DrawString(prgm.Titre, Parametres.ThemeGuideTV.PoliceTitreProgramme.Font, Parametres.ThemeGuideTV.CouleurTitreProgramme.SolidBrush, x, y);
                // The subtitle starts 5 pixels after the measured title width; x is restored
                // afterwards so the next lines start under the title.
                int decalageTitre = ((int)g.MeasureString(prgm.Titre, Parametres.ThemeGuideTV.PoliceTitreProgramme.Font).Width + 5);
                x += decalageTitre;

                DateTime now = DateTime.Now;


                g.DrawString(prgm.SousTitre, Parametres.ThemeGuideTV.PoliceSousTitreProgramme.Font, Parametres.ThemeGuideTV.CouleurSousTitreProgramme.SolidBrush, x, y);
                x -= decalageTitre;
                // The first line advances by the taller of the title and subtitle fonts, matching
                // the Math.Max used in CalculerSeulementCourantMoyenHauteurMaxMin.
                y += Math.Max(Parametres.ThemeGuideTV.PoliceSousTitreProgramme.Font.Height, Parametres.ThemeGuideTV.PoliceTitreProgramme.Font.Height) + 2;



                string titreSousTitre;
                string classTimeSpan = Utils.Utils.TimeSpanToString(prgm.Fin.Subtract(prgm.Début));
                if (MemeJour(now, prgm.Début))
                {
                    titreSousTitre = prgm.Début.ToShortTimeString() + " - " + prgm.Fin.ToShortTimeString() + " (" + classTimeSpan + ")";
                }
                else
                {
                    titreSousTitre = "Le " + prgm.Début.ToLongDateString() + " à " + prgm.Début.ToShortTimeString() + " (" + classTimeSpan + ")";
                }

                // Any row height other than the minimum counts as enlarged, including the
                // in-between heights from FaireMagnitude; enlarged rows get the wrapped four-line
                // box, others a single unwrapped line.
                if (HauteurMinLigne != (DGV_Chaines.Rows[e.RowIndex].Height))
                {
                    Rectangle rect = new Rectangle(x, y, bounds.Width - (x - bounds.X), SeulementCourantNbLigneDescription * Parametres.ThemeGuideTV.PoliceDetailProgramme.Font.Height - 2);
                    g.DrawString(prgm.Description, Parametres.ThemeGuideTV.PoliceDetailProgramme.Font, Parametres.ThemeGuideTV.CouleurDetailProgramme.SolidBrush, rect, StringFormat.GenericDefault);
                    y += rect.Height + 2;
                }
                else
                {
                    g.DrawString(prgm.Description, Parametres.ThemeGuideTV.PoliceDetailProgramme.Font, Parametres.ThemeGuideTV.CouleurDetailProgramme.SolidBrush, x, y);
                    y += Parametres.ThemeGuideTV.PoliceDetailProgramme.Font.Height + 2;
                }

                g.DrawString(titreSousTitre, Parametres.ThemeGuideTV.PoliceHoraireProgramme.Font, Parametres.ThemeGuideTV.CouleurHoraireProgramme.SolidBrush, x, y);
            }
        }
        #endregion

        #region SeulementCourantPetit
        /// <summary>
        /// Min is one line holding title and time side by side, plus 4; max adds a subtitle line
        /// and three description lines, plus 8. With title 13, time 12, subtitle 11 and detail 12:
        /// min = 17, max = 13 + 13 + 38 + 8 = 72.
        /// </summary>
        private void CalculerSeulementCourantPetitHauteurMaxMin(ParametresGuideTV Parametres, out int max, out int min)
        {
            //min
            min = Math.Max(Parametres.ThemeGuideTV.PoliceTitreProgramme.Font.Height, Parametres.ThemeGuideTV.PoliceHoraireProgramme.Font.Height);

            //max
            max = min + Parametres.ThemeGuideTV.PoliceSousTitreProgramme.Font.Height + 2;
            max += SeulementCourantPetitNbLigneDescription * Parametres.ThemeGuideTV.PoliceDetailProgramme.Font.Height + 2; //+1*dessin detail programme

            //max pour l'image
            min += 4; //+4 en marge (sans ç on ne voit plus le bord superieur de l'image)
            max += 8; //+8 en marge
        }

        /// <summary>
        /// At minimum height only the title and the time are drawn, on one line; an enlarged row
        /// also shows the subtitle and a three-line description below.
        /// </summary>
        private void DessinerSeulementCourantPetit(ChainesChaine chainesChaine, DataGridViewCellPaintingEventArgs e, Rectangle bounds, Image img, ProgrammeTVEmission prgm, bool aucunProgramme)
        {
            Graphics g = e.Graphics;
            int x = bounds.X + 4;
            int y = bounds.Y + 2;

            if (img != null)
            {
                int h;
                int w;
                if (img.Height > bounds.Height - 4)
                {
                    h = bounds.Height - 4;
                    w = (int)((float)h / (float)img.Height * img.Width);
                }
                else
                {
                    h = img.Height;
                    w = img.Width;
                }

                g.DrawImage(img, x, y - 2 + ((bounds.Height - h) / 2), w, h);
                x += w + 12;
            }

            if (aucunProgramme)
            {
                g.DrawString("Pas de programme", Parametres.ThemeGuideTV.PolicePasProgramme.Font, Parametres.ThemeGuideTV.CouleurPasProgramme.SolidBrush, x, y);
            }
            else if (prgm == null)
            {
                g.DrawString("Acquisition en cours...", Parametres.ThemeGuideTV.PolicePasProgramme.Font, Parametres.ThemeGuideTV.CouleurPasProgramme.SolidBrush, x, y);
            }
            else
            {
                g.DrawString(prgm.Titre, Parametres.ThemeGuideTV.PoliceTitreProgramme.Font, Parametres.ThemeGuideTV.CouleurTitreProgramme.SolidBrush, x, y);
                // The time line starts 5 pixels after the measured title width on the same line;
                // décalageTitre is subtracted again only if the row is enlarged.
                int décalageTitre = ((int)g.MeasureString(prgm.Titre, Parametres.ThemeGuideTV.PoliceTitreProgramme.Font).Width + 5);
                x += décalageTitre;

                DateTime now = DateTime.Now;
                string classTimeSpan = Utils.Utils.TimeSpanToString(prgm.Fin.Subtract(prgm.Début));
                string titreSousTitre;
                if (MemeJour(now, prgm.Début))
                {
                    titreSousTitre = prgm.Début.ToShortTimeString() + " - " + prgm.Fin.ToShortTimeString() + " (" + classTimeSpan + ")";
                }
                else
                {
                    titreSousTitre = "Le " + prgm.Début.ToLongDateString() + " à " + prgm.Début.ToShortTimeString() + " (" + classTimeSpan + ")";
                }
                g.DrawString(titreSousTitre, Parametres.ThemeGuideTV.PoliceHoraireProgramme.Font, Parametres.ThemeGuideTV.CouleurHoraireProgramme.SolidBrush, x, y);

                if (HauteurMinLigne != (DGV_Chaines.Rows[e.RowIndex].Height))
                {
                    x -= décalageTitre;
                    // Moves down by the taller of the two first-line fonts so the subtitle clears
                    // both the title and the time.
                    y += Math.Max(Parametres.ThemeGuideTV.PoliceHoraireProgramme.Font.Height, Parametres.ThemeGuideTV.PoliceTitreProgramme.Font.Height) + 2;

                    g.DrawString(prgm.SousTitre, Parametres.ThemeGuideTV.PoliceSousTitreProgramme.Font, Parametres.ThemeGuideTV.CouleurSousTitreProgramme.SolidBrush, x, y);
                    y += Parametres.ThemeGuideTV.PoliceSousTitreProgramme.Font.Height + 2;

                    Rectangle rect = new Rectangle(x, y, bounds.Width - (x - bounds.X), SeulementCourantPetitNbLigneDescription * Parametres.ThemeGuideTV.PoliceDetailProgramme.Font.Height - 2);
                    g.DrawString(prgm.Description, Parametres.ThemeGuideTV.PoliceDetailProgramme.Font, Parametres.ThemeGuideTV.CouleurDetailProgramme.SolidBrush, rect, StringFormat.GenericDefault);
                }
            }
        }
        #endregion
        #endregion

        #region Magnitude
        private void DGV_Chaines_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Animated mode passes a grid-relative Y, the row's top plus e.Y, which is relative to
            // the cell; simple mode only needs the row index.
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
        private void FaireMagnitudeSimple(int rowIndex)
        {
            // When both heights are equal, as in the SeulementCourant mode, there is nothing to
            // enlarge.
            if (HauteurMaxLigne == HauteurMinLigne)
                return;

            // Only the row under the pointer is set; rows enlarged earlier keep their height until
            // AnnulerMagnitude or CalculerHauteurMaxMinLigne resets them.
            int hauteur = m_HauteurMaxLigne;
            DataGridViewRow rowActuelle = DGV_Chaines.Rows[rowIndex];
            rowActuelle.Height = hauteur;
        }
        private void FaireMagnitude(int sourisY)
        {
            if (HauteurMaxLigne == HauteurMinLigne)
                return;

            // MagnitudeAnimation is the distance in pixels over which a row shrinks from the
            // maximum height back to the minimum.
            int nb = Parametres.MagnitudeAnimation;
            int nbRow = DGV_Chaines.Rows.Count;


            bool ligneVisible = false;
            // Rows are walked from the first displayed one; each row is measured after the rows
            // above it were resized, since those resizes shift its position.
            for (int i = DGV_Chaines.FirstDisplayedScrollingRowIndex; i < nbRow; i++)
            {
                DataGridViewRow row = DGV_Chaines.Rows[i];

                Rectangle rectDisplayActuel = DGV_Chaines.GetRowDisplayRectangle(row.Index, false);
                // GetRowDisplayRectangle returns an empty rectangle for rows not shown, so a Y of
                // 0 after a visible row marks the end of the visible rows; the first row may
                // legitimately sit at Y 0, hence the ligneVisible flag.
                if (rectDisplayActuel.Y == 0)
                {
                    if (ligneVisible == true)
                        return;
                }
                ligneVisible = true;

                // Distance from the pointer to the middle of a would-be maximum-height row
                // starting at this row's top.
                int décalageDuHaut = Math.Abs(rectDisplayActuel.Y - sourisY + m_HauteurMaxLigne / 2);
                // Height falls linearly from max at distance 0 to min at distance
                // MagnitudeAnimation. With max 72, min 17 and MagnitudeAnimation 100, a distance
                // of 50 gives 50 × (-55) / 100 = -27 with integer division, so 45 pixels.
                int hauteur = ((décalageDuHaut * (m_HauteurMinLigne - m_HauteurMaxLigne)) / nb) + m_HauteurMaxLigne;

                // Results below the minimum are clamped up, and non-positive results set the
                // minimum only when the row differs, avoiding needless layout changes.
                if (hauteur > 0)
                    row.Height = Math.Max(hauteur, m_HauteurMinLigne);
                else if (row.Height != m_HauteurMinLigne)
                    row.Height = m_HauteurMinLigne;
            }

        }

        private void AnnulerMagnitude()
        {
            if (HauteurMaxLigne == HauteurMinLigne)
                return;

            int nbRow = DGV_Chaines.Rows.Count;
            bool ligneVisible = false;

            // Math.Max guards against FirstDisplayedScrollingRowIndex being -1 when no row is
            // shown.
            for (int i = Math.Max(DGV_Chaines.FirstDisplayedScrollingRowIndex, 0); i < nbRow; i++)
            {
                DataGridViewRow row = DGV_Chaines.Rows[i];

                Rectangle rectDisplayActuel = DGV_Chaines.GetRowDisplayRectangle(row.Index, false);
                // Same end-of-visible-rows test as in FaireMagnitude, so only rows on screen are
                // reset.
                if (rectDisplayActuel.Y == 0)
                {
                    if (ligneVisible == true)
                        return;
                }
                ligneVisible = true;

                if (row.Height != m_HauteurMinLigne)
                    row.Height = m_HauteurMinLigne;
            }
        }


        private void DGV_Chaines_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the grid resets the visible rows to the minimum height.
            AnnulerMagnitude();
        }

        #endregion

        private void Rafraichissement_Tick(object sender, EventArgs e)
        {
            // Runs every 60 seconds (the designer's Interval of 60000 ms); if RafraichirHoraire
            // raises a change of "Horaire", m_Parametres_PropertyChanged repaints.
            if(Parametres != null)
                Parametres.RafraichirHoraire();
        }



        #region Mode Grille

        /// <summary>
        /// Position horaire de la grille
        /// </summary>
        public DateTime PositionHoraire
        {
            get
            {
                return m_PositionHoraire;
            }
            // The grid is centred on this time, so setting it repaints straight away.
            set
            {
                m_PositionHoraire = value;
                Rafraichir();
            }
        }


        /// <summary>
        /// Same scheme as the SeulementCourant mode: one line each for channel name, title, detail
        /// and time, each +2, and +4 on both bounds, so max equals min.
        /// </summary>
        private void CalculerGrilleHauteurMaxMin(out int max, out int min)
        {
            //max
            max = 0;
            max += Parametres.ThemeGuideTV.PoliceNomChaine.Font.Height + 2;
            max += Parametres.ThemeGuideTV.PoliceTitreProgramme.Font.Height + 2;
            max += Parametres.ThemeGuideTV.PoliceDetailProgramme.Font.Height + 2;
            max += Parametres.ThemeGuideTV.PoliceHoraireProgramme.Font.Height + 2;

            //min
            min = max;
            min += 4;

            //max
            max += 4;
        }

        private void DessinerGrille(ChainesChaine chainesChaine, DataGridViewCellPaintingEventArgs e)
        {
            // The cell width is turned into a time span centred on m_PositionHoraire. With
            // MinutesParPixel 0.5 and a 462-pixel cell: 231 minutes, so the window runs from 115.5
            // minutes before the position to 115.5 minutes after.
            TimeSpan nbHoriz = TrouverTemps(e.CellBounds.Width);
            TimeSpan nbHoriz2 = new TimeSpan(nbHoriz.Ticks / 2);
            DateTime début = m_PositionHoraire.Subtract(nbHoriz2);
            DateTime fin = m_PositionHoraire.Add(nbHoriz2);

            DateTime indexTime = début;


            e.Graphics.FillRectangle(Parametres.ThemeGuideTV.CouleurFond.SolidBrush, e.CellBounds);

            ProgrammeTVEmission prgm;

            Image img = m_ManageurGuideTV.RecupererImageChaine(chainesChaine);
            // xLimite is where programmes may start: right of the logo plus 4 pixels, or 0 without
            // a logo.
            int xLimite = 0;
            if (img != null)
            {
                int x = e.CellBounds.X + 4;
                int h;
                int w;
                int y = e.CellBounds.Y;
                if (img.Height > e.CellBounds.Height - 4)
                {
                    h = e.CellBounds.Height - 4;
                    w = (int)((float)h / (float)img.Height * img.Width);
                }
                else
                {
                    h = img.Height;
                    w = img.Width;
                }

                e.Graphics.DrawImage(img, x, y + (e.CellBounds.Height - h) / 2, w, h);
                xLimite = x + w + 4;
            }


            int xActuel = 0;


            // Each found programme is drawn and the search jumps past its end; gaps are stepped
            // over by a fixed amount until the window end is passed.
            while (indexTime.CompareTo(fin) <= 0)
            {
                bool aucunProgramme;
                prgm = RecupererProgrammeTV(chainesChaine, indexTime, out aucunProgramme, false);

                if (prgm != null)
                {
                    // Width is duration ÷ MinutesParPixel and the left edge is minutes since the
                    // window start ÷ MinutesParPixel: with 0.5, a 90-minute programme starting
                    // 55.5 minutes into the window is at X + 110 (minutes truncated to 55) and 180
                    // pixels wide.
                    TimeSpan deltaTimeFin = prgm.Fin.Subtract(prgm.Début);
                    int longueur = TrouverLongueur((int)deltaTimeFin.TotalMinutes);

                    TimeSpan deltaTimeDebut = prgm.Début.Subtract(début);

                    xActuel = e.CellBounds.X + TrouverLongueur((int)deltaTimeDebut.TotalMinutes);
                    // A programme that would start under the logo is moved to xLimite and
                    // shortened by the same amount, keeping its right edge in place.
                    if (xActuel < xLimite)
                    {
                        longueur = longueur + (xActuel - xLimite);
                        xActuel = xLimite;
                    }


                    DessinerProgramme(chainesChaine, e, prgm,aucunProgramme, xActuel, longueur);
                    xActuel += longueur;

                    // One second past the end makes the next lookup return the following programme
                    // instead of the same one again.
                    indexTime = prgm.Fin.AddSeconds(1);
                }
                else
                {
                    // With no programme the search steps ten pixels' worth of minutes, at least
                    // one minute: 0.5 minutes per pixel gives 5-minute steps.
                    double pas = Parametres.MinutesParPixel * 10;
                    if (pas < 1)
                        pas = 1;
                    indexTime = indexTime.AddMinutes(pas);
                }
            }
        }

        private int TrouverLongueur(int nbMinutes)
        {
            // Minutes to pixels, truncated: 90 minutes at 0.5 minutes per pixel gives 180.
            return (int)(nbMinutes / Parametres.MinutesParPixel);
        }
        private TimeSpan TrouverTemps(int nbPixel)
        {
            // Pixels to whole minutes, truncated: 461 pixels at 0.5 gives 230.5, kept as 230.
            return new TimeSpan(0, (int)(Parametres.MinutesParPixel * nbPixel), 0);
        }

        private void DessinerProgramme(ChainesChaine chainesChaine, DataGridViewCellPaintingEventArgs e, ProgrammeTVEmission prgm, bool aucunProgramme, int x, int longueur)
        {

            Rectangle rect = e.CellBounds;
            rect.X = x;
            rect.Width = longueur;

            // The clip is narrowed to this programme (one pixel wider for its frame) so long text
            // cannot spill into neighbours, then restored so the next programme draws normally.
            Region oldClip = e.Graphics.Clip;

            Rectangle newBounds = rect;
            newBounds.Width++;
            e.Graphics.Clip = new Region(newBounds);

            DessinerEncadrementCategorie(rect, prgm);


            switch (Parametres.ModeAffichage)
            {
                case ParametresGuideTV.TypeAffichage.SeulementCourant:
                    // The programme rectangle serves as bounds and the logo is passed as null,
                    // since DessinerGrille already drew the channel logo once for the row.
                    DessinerSeulementCourant(chainesChaine, e, rect, null, prgm, aucunProgramme);
                    break;
                case ParametresGuideTV.TypeAffichage.SeulementCourantMoyen:
                    DessinerSeulementCourantMoyen(chainesChaine, e, rect, null, prgm, aucunProgramme);
                    break;
                case ParametresGuideTV.TypeAffichage.SeulementCourantPetit:
                    DessinerSeulementCourantPetit(chainesChaine, e, rect, null, prgm, aucunProgramme);
                    break;
            }

            e.Graphics.Clip = oldClip;

        }

        #endregion

        /// <summary>
        /// Eviter que des popups apparaissent quand le gui est fermé (pour les infos bulle)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolTip_Popup(object sender, PopupEventArgs e)
        {
            // Cancels every popup raised to this handler.
            e.Cancel = true;
        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Stores the dragged navigator height so it is kept in the parameters; does nothing
            // while no parameters are loaded.
            if (Parametres != null)
                Parametres.HauteurNavigateur = splitContainer1.SplitterDistance;
        }

        /// <summary>
        /// Afficher la form de configuration du guide TV
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void modifierLesParamètresToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Parametres == null)
                return;

            // Opens the parameter form with the list of channel groups available in the current
            // channel configuration.
            Parametres.AfficherFormulaireConfiguration(GrilleChaines.RecupererListeGroupesDesChaines(Configuration.ConfigurationChaines), m_ManageurGuideTV);
        }

        private void DGV_Chaines_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void DGV_Chaines_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void DGV_Chaines_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void AfficherContextMenu(Point point)
        {
            // The menu depends on the programme's time against now: running (start and end
            // inclusive) gets CMS_Menu with immediate recording, finished gets CMS_MenuAvant,
            // future gets CMS_MenuApres with scheduled recording, and no programme gets
            // CMS_MenuVide.
            if (m_ProgrammeSelectionneParSouris != null)
            {
                DateTime now = DateTime.Now;
                if (now >= m_ProgrammeSelectionneParSouris.Début && now <= m_ProgrammeSelectionneParSouris.Fin)
                {
                    CMS_Menu.Show(point);
                }
                else if (now > m_ProgrammeSelectionneParSouris.Fin)
                {
                    CMS_MenuAvant.Show(point);
                }
                else
                {
                    CMS_MenuApres.Show(point);
                }
                return;
            }

            CMS_MenuVide.Show(point);
        }

        private void DGV_Chaines_MouseUp(object sender, MouseEventArgs e)
        {
            // Both the programme and its channel are stored in fields because the menu item
            // handlers run later and read them from there.
            m_ProgrammeSelectionneParSouris = TrouverProgrammeALaPosition(e.Location, out m_ChaineSelectionneeParSouris);

            // A right button opens a context menu at the screen point; any other button shows the
            // details popup, which appears only if a programme was found.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Point point = DGV_Chaines.PointToScreen(e.Location);
                AfficherContextMenu(point);
            }
            else
            {
                AfficherDetailsProgramme(e.Location);
            }
        }

        private ProgrammeTVEmission TrouverProgrammeALaPosition(Point location, out ChainesChaine chainesChaine)
        {
            Point clientPoint = location;
            // The hit test is made 10 pixels right of the pointer, and that shifted x is also used
            // for the time lookup below.
            int x = clientPoint.X + 10;
            int y = clientPoint.Y;

            DataGridView.HitTestInfo infos = DGV_Chaines.HitTest(x, y);
            // Points outside any row, such as below the last channel, yield no channel and no
            // programme.
            if (infos.RowIndex < 0)
            {
                chainesChaine = null;
                return null;
            }

            chainesChaine = (ChainesChaine)DGV_Chaines.Rows[infos.RowIndex].DataBoundItem;

            ProgrammeTVEmission prgm;
            if (Parametres.GrilleComplete)
            {
                bool aucunProgramme;
                if (Parametres.GrilleComplete)
                {
                    // The pointer's offset from the control's horizontal centre is turned into
                    // time: Width 462, x 331 and 0.5 minutes per pixel give -100 pixels, so 50
                    // minutes after PositionHoraire. The manager is queried directly, so short
                    // programmes are not skipped here.
                    int timeX = this.Width / 2 - x;
                    DateTime searchTime = PositionHoraire.Subtract(TrouverTemps(timeX));
                    prgm = m_ManageurGuideTV.RecupererProgramme(chainesChaine, searchTime, false, out aucunProgramme);
                }
                else
                {
                    prgm = m_ManageurGuideTV.RecupererProgramme(chainesChaine, Parametres.Horaire, Parametres.AfficherProgrammeSuivant, out aucunProgramme);
                }
            }
            else
            {
                bool aucunProgramme;
                // Uses the same lookup as painting in the one-programme modes, so the programme
                // found matches the one drawn in the row.
                prgm = RecupererProgrammeTV(chainesChaine, Parametres.Horaire, out aucunProgramme, Parametres.AfficherProgrammeSuivant);
            }

            return prgm;
        }

        private void AfficherDetailsProgramme(Point location)
        {
            #region Infos Bulles
            if (m_ProgrammeSelectionneParSouris != null)
            {
                FRM_ToolTipEmission frm = new FRM_ToolTipEmission();
                // The popup is placed at the click position in screen coordinates and shown
                // non-modally.
                frm.PositionDemandee = DGV_Chaines.PointToScreen(location);
                frm.Emission = m_ProgrammeSelectionneParSouris;
                frm.Configuration = ManageurGuideTV.Configuration.ConfigurationGuideTV;
                Form form = FindForm();
                // The popup copies the host form's TopMost, so it stays visible over a topmost
                // window.
                if (form != null)
                    frm.TopMost = form.TopMost;
                frm.Show();
            }
            #endregion
        }

        private void détailsDuProgrammeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_ChaineSelectionneeParSouris == null) return;

            // The current cursor position is used, so the popup opens where the menu item was
            // clicked rather than where the menu was opened.
            AfficherDetailsProgramme(DGV_Chaines.PointToClient(Cursor.Position));
        }

        private void lireLaChaineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_ChaineSelectionneeParSouris == null) return;

            // Without an attached main dialog a new instance is started on the channel's Canal;
            // otherwise the existing dialog switches channel within the same group.
            if (m_ManageurGuideTV.BoiteDialogueFreeMultiposteTV == null)
            {
                FreeMultiPosteTV.LigneDeCommande.DemarrageFreeMultiposteTV.ChargerNouvelleInstance((int)m_ChaineSelectionneeParSouris.Canal, Parametres.GroupeDeChaines);
            }
            else
            {
                m_ManageurGuideTV.BoiteDialogueFreeMultiposteTV.ActionChangerChaine(m_ChaineSelectionneeParSouris.Canal, Parametres.GroupeDeChaines);
            }
        }

        private void enregistrerLePrograToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_ChaineSelectionneeParSouris == null) return;

            // This item is only in CMS_Menu, which is only shown for a non-null running programme.
            // The length is the whole minutes left until its end, truncated and never negative: 44
            // minutes 20 seconds left gives 44.
            int duréeEnrMin = (int)(m_ProgrammeSelectionneParSouris.Fin.Subtract(DateTime.Now).TotalMinutes);
            if (duréeEnrMin < 0)
                duréeEnrMin = 0;

            if (m_ManageurGuideTV.BoiteDialogueFreeMultiposteTV == null)
            {
                FreeMultiPosteTV.LigneDeCommande.DemarrageFreeMultiposteTV.ChargerNouvelleInstance((int)m_ChaineSelectionneeParSouris.Canal, Parametres.GroupeDeChaines, true, duréeEnrMin);
            }
            else
            {
                // The order matters: switch channel, start recording the live stream, then arm the
                // automatic stop after the computed minutes.
                m_ManageurGuideTV.BoiteDialogueFreeMultiposteTV.ActionChangerChaine(m_ChaineSelectionneeParSouris.Canal, Parametres.GroupeDeChaines);
                m_ManageurGuideTV.BoiteDialogueFreeMultiposteTV.ActionEnregistrerLeDirect();
                m_ManageurGuideTV.BoiteDialogueFreeMultiposteTV.ActionActiverArretEnregistementAutomatique(duréeEnrMin);
            }
        }

        private void programmeUnEnregistrementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_ChaineSelectionneeParSouris == null) return;


            FreeMultiPosteTV.Enregistrement.Programmation.FRM_AjouterEnregistrement frm = new FreeMultiPosteTV.Enregistrement.Programmation.FRM_AjouterEnregistrement();
            // The scheduling form receives every channel group plus the current group and the
            // selected programme, and is shown modally with the host form's TopMost.
            frm.GroupeChaines = GrilleChaines.RecupererListeGroupesDesChaines(m_ManageurGuideTV.Configuration.ConfigurationChaines);
            frm.Ouvrir_ProgrammeAEnregistrer(Parametres.GroupeDeChaines, m_ProgrammeSelectionneParSouris);
            Form form = FindForm();
            if (form != null)
                frm.TopMost = form.TopMost;
            frm.ShowDialog();
        }
    }
}
