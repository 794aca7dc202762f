/*
 * Plays a channel in a picture-in-picture box: a VLC child fills the control and carries a context
 * menu for swapping channels, toggling sound, linking size to the parent, picking a channel or
 * closing. Position and size are kept in the configuration as percentages of a reference area: the
 * primary screen when the parent derives from Form, otherwise the parent's size.
 * RecalculerTaillePosition turns them into pixels on the container, and
 * RedefinirPositionTailleConfig writes the container's pixels back as percentages after each move
 * or resize; a flag keeps the two from feeding each other. Mouse down picks a move or edge-resize
 * mode, mouse move applies it, and mouse up ends it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace FreeMultiPosteTV.PiP
{
    public class PiP : UserControl
    {
        #region attributs

        /// <summary>
        /// Width in pixels of the band along each edge where a press starts a resize instead of a
        /// move.
        /// </summary>
        const int marge = 8;
        /// <summary>
        /// Smallest width or height, in pixels, that a mouse resize may leave.
        /// </summary>
        const int tailleMini = 32;

        #endregion

        #region interface graphique

        private System.ComponentModel.IContainer components;
        public VLC.VLC VLC;
        private ContextMenuStrip CMS_Menu;
        private ToolStripMenuItem inverserLesChainesToolStripMenuItem;
        private ToolStripMenuItem inverserLaChaineEntenduToolStripMenuItem;
        private ToolStripMenuItem fermerLePiPToolStripMenuItem;
        private ToolStripMenuItem liéLaTailleDuPiPÀSonParentToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripComboBox TSC_Chaines;
        private ToolStripSeparator toolStripMenuItem1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the context menu and attaches it to the VLC child. Because VLC is docked to fill
        /// the control, the move and resize mouse handlers are attached to VLC, while the control's
        /// own location, size, load and parent events drive the percentage bookkeeping.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CMS_Menu = new ContextMenuStrip(this.components);
            this.inverserLesChainesToolStripMenuItem = new ToolStripMenuItem();
            this.inverserLaChaineEntenduToolStripMenuItem = new ToolStripMenuItem();
            this.liéLaTailleDuPiPÀSonParentToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripSeparator();
            this.TSC_Chaines = new ToolStripComboBox();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.fermerLePiPToolStripMenuItem = new ToolStripMenuItem();
            this.VLC = new VLC.VLC();
            this.CMS_Menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // CMS_Menu
            // 
            this.CMS_Menu.Items.AddRange(new ToolStripItem[] {
            this.inverserLesChainesToolStripMenuItem,
            this.inverserLaChaineEntenduToolStripMenuItem,
            this.liéLaTailleDuPiPÀSonParentToolStripMenuItem,
            this.toolStripMenuItem2,
            this.TSC_Chaines,
            this.toolStripMenuItem1,
            this.fermerLePiPToolStripMenuItem});
            this.CMS_Menu.Name = "CMS_Menu";
            this.CMS_Menu.Size = new System.Drawing.Size(261, 151);
            this.CMS_Menu.Opening += new System.ComponentModel.CancelEventHandler(this.CMS_Menu_Opening);
            // 
            // inverserLesChainesToolStripMenuItem
            // 
            this.inverserLesChainesToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.inverser_PiP;
            this.inverserLesChainesToolStripMenuItem.Name = "inverserLesChainesToolStripMenuItem";
            this.inverserLesChainesToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.inverserLesChainesToolStripMenuItem.Text = "Inverser les chaines";
            this.inverserLesChainesToolStripMenuItem.Click += new System.EventHandler(this.TSB_IntervertirChaines_Click);
            // 
            // inverserLaChaineEntenduToolStripMenuItem
            // 
            this.inverserLaChaineEntenduToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.son;
            this.inverserLaChaineEntenduToolStripMenuItem.Name = "inverserLaChaineEntenduToolStripMenuItem";
            this.inverserLaChaineEntenduToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.inverserLaChaineEntenduToolStripMenuItem.Text = "Inverser la chaine entendu";
            this.inverserLaChaineEntenduToolStripMenuItem.Click += new System.EventHandler(this.TSB_ActiverSon_Click);
            // 
            // liéLaTailleDuPiPÀSonParentToolStripMenuItem
            // 
            this.liéLaTailleDuPiPÀSonParentToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.lien_PiP;
            this.liéLaTailleDuPiPÀSonParentToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Red;
            this.liéLaTailleDuPiPÀSonParentToolStripMenuItem.Name = "liéLaTailleDuPiPÀSonParentToolStripMenuItem";
            this.liéLaTailleDuPiPÀSonParentToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.liéLaTailleDuPiPÀSonParentToolStripMenuItem.Text = "Lié la taille du PiP à son parent";
            this.liéLaTailleDuPiPÀSonParentToolStripMenuItem.Click += new System.EventHandler(this.TSB_LierParent_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(257, 6);
            // 
            // TSC_Chaines
            // 
            this.TSC_Chaines.Name = "TSC_Chaines";
            this.TSC_Chaines.Size = new System.Drawing.Size(200, 21);
            this.TSC_Chaines.SelectedIndexChanged += new System.EventHandler(this.TSC_Chaines_SelectedIndexChanged);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(257, 6);
            // 
            // fermerLePiPToolStripMenuItem
            // 
            this.fermerLePiPToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.fermer_PiP;
            this.fermerLePiPToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.fermerLePiPToolStripMenuItem.Name = "fermerLePiPToolStripMenuItem";
            this.fermerLePiPToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.fermerLePiPToolStripMenuItem.Text = "Fermer le PiP";
            this.fermerLePiPToolStripMenuItem.Click += new System.EventHandler(this.TSB_Fermer_Click);
            // 
            // VLC
            // 
            this.VLC.ContextMenuStrip = this.CMS_Menu;
            this.VLC.DesactiverDeplacementParSouris = false;
            this.VLC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VLC.Location = new System.Drawing.Point(0, 0);
            this.VLC.Muet = false;
            this.VLC.Name = "VLC";
            this.VLC.PleinEcran = false;
            this.VLC.PositionLecture = 0F;
            this.VLC.Size = new System.Drawing.Size(232, 199);
            this.VLC.TabIndex = 0;
            this.VLC.Volume = 50;
            this.VLC.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
            this.VLC.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            this.VLC.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseUp);
            // 
            // PiP
            // 
            this.Controls.Add(this.VLC);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PiP";
            this.Size = new System.Drawing.Size(232, 199);
            this.LocationChanged += new System.EventHandler(this.FRM_PiP_LocationChanged);
            this.Load += new System.EventHandler(this.FRM_PiP_Load);
            this.ParentChanged += new System.EventHandler(this.FRM_PiP_ParentChanged);
            this.SizeChanged += new System.EventHandler(this.FRM_PiP_SizeChanged);
            this.CMS_Menu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region evenements
        
        /// <summary>
        /// Raised with null event arguments from the swap item; the swap itself is left to the
        /// subscriber.
        /// </summary>
        public event EventHandler IntervertirChaines;
        /// <summary>
        /// Raised with null event arguments from the close item; the control neither closes nor
        /// removes itself.
        /// </summary>
        public event EventHandler DemandeAQuitter;

        #endregion

        public PiP()
        {
            this.InitializeComponent();

            // Overrides the designer's false for DesactiverDeplacementParSouris, then follows
            // VLC's mute changes.
            this.VLC.DesactiverDeplacementParSouris = true;
            this.VLC.MuetChange += new VLC.VLC.EvenementVide(VLC_MuetChange);
        }

        /// <summary>
        /// Keeps the sound item's icon in step with VLC's mute state, whoever changed it.
        /// </summary>
        void VLC_MuetChange()
        {
            if (this.VLC.Muet)
                this.inverserLaChaineEntenduToolStripMenuItem.Image = Properties.Resources.muet;
            else
                this.inverserLaChaineEntenduToolStripMenuItem.Image = Properties.Resources.son;
        }

        #region propriétés

        /// <summary>
        /// True only while RecalculerTaillePosition assigns the container's bounds, so the location
        /// and size events this fires do not write the freshly computed pixels back into the
        /// configuration.
        /// </summary>
        private bool m_RecalculerTaillePositionEnCours;
        /// <summary>
        /// The object actually moved and resized: the parent Form when hosted directly in one,
        /// otherwise this control. It is null until a parent is set.
        /// </summary>
        private Control m_Conteneur;
        private Control m_ParentCourant;
        /// <summary>
        /// Set when the parent derives from Form. It then selects the primary screen as the
        /// reference area and decides which parent event is subscribed.
        /// </summary>
        private bool m_EstDansFenetre;
        private Configuration.Configuration m_Config;
        public Configuration.Configuration Configuration
        {
            get
            {
                return m_Config;
            }
            set
            {
                m_Config = value;
            }
        }
        private Chaines m_Chaines;
        public Chaines Chaines
        {
            get
            {
                return m_Chaines;
            }
            set
            {
                // Replacing the list clears the combo box and refills it with each channel's
                // Description in order, so combo index and array index match; null leaves it
                // empty.
                this.m_Chaines = value;
                TSC_Chaines.Items.Clear();
                if (this.m_Chaines != null)
                {
                    foreach (var s in this.m_Chaines.Chaine)
	                {
                        TSC_Chaines.Items.Add(s.Description);
	                }
                }
            }
        }

        /// <summary>
        /// Read only in the Load handler, which ignores an index outside the channel array.
        /// </summary>
        private int m_IndiceChaineALancerAuDemarrage;
        public int IndiceChaineALancerAuDemarrage
        {
            get
            {
                return m_IndiceChaineALancerAuDemarrage;
            }
            set
            {
                m_IndiceChaineALancerAuDemarrage = value;
            }
        }

        /// <summary>
        /// Setting this goes through the combo box, whose SelectedIndexChanged handler then starts
        /// playing that channel; -1 clears the selection without playing.
        /// </summary>
        public int IndiceChaineSelectionnee
        {
            get
            {
                return TSC_Chaines.SelectedIndex;
            }
            set
            {
                TSC_Chaines.SelectedIndex = value;
            }
        }

        #endregion

        #region evenements UI

        private void FRM_PiP_Load(object sender, EventArgs e)
        {
            // The start channel is selected only when channels are set and the index is in range
            // (e.g. 3 with 5 channels), and selecting it starts playback.
            if (m_Chaines != null)
                if(m_IndiceChaineALancerAuDemarrage >= 0 && m_IndiceChaineALancerAuDemarrage < m_Chaines.Chaine.Length)
                    TSC_Chaines.SelectedIndex = m_IndiceChaineALancerAuDemarrage;

            // Forced so the stored percentages are applied once even when the size is not linked
            // to the parent.
            RecalculerTaillePosition(true);
        }
        #region taille/position

        /// <summary>
        /// Turns stored percentages into pixels. p forces the update; without it nothing is applied
        /// unless LierALaFenetreParent is on.
        /// </summary>
        private void RecalculerTaillePosition(bool p)
        {
            // Rectangle is a struct, so the range corrections below change only this copy, never
            // the configuration.
            Rectangle bounds = m_Config.ConfigurationPiP.PositionTailleFenetrePourcentage;

            // Each component outside 0..100 is replaced on its own: a stored X of 150 becomes 10,
            // while a valid Y, width and height are kept.
            if (bounds.Left < 0 || bounds.Left > 100)
                bounds.X = 10;
            if (bounds.Top < 0 || bounds.Top > 100)
                bounds.Y = 10;
            if (bounds.Width < 0 || bounds.Width >  100)
                bounds.Width = 20;
            if (bounds.Height < 0 || bounds.Height > 100)
                bounds.Height = 20;
            if (!m_Config.ConfigurationPiP.LierALaFenetreParent && !p)
                return;

            Point p0;
            Size s0;
            // A Form container is measured against the whole primary screen, a child control
            // against its parent's size; both origins are 0,0.
            if (m_EstDansFenetre)
            {
                p0 = new Point(0, 0);
                s0 = Screen.PrimaryScreen.Bounds.Size;
            }
            else
            {
                p0 = new Point(0, 0);
                s0 = m_ParentCourant.Size;
            }

            // Converts stored percentages to pixels against the reference area: with a parent 800
            // wide and 25 %, X becomes 800*25/100 = 200 in the parent's coordinates. Width 20 % of
            // 800 gives 160.
            bounds.X = (int)(p0.X + (s0.Width * bounds.X) / 100.0F);
            bounds.Y = (int)(p0.Y + (s0.Height * bounds.Y) / 100.0F);
            bounds.Width = (int)((s0.Width * bounds.Width) / 100.0F);
            bounds.Height = (int)((s0.Height * bounds.Height) / 100.0F);

            // The flag is set around the assignment so the LocationChanged and SizeChanged events
            // it triggers return early in RedefinirPositionTailleConfig.
            m_RecalculerTaillePositionEnCours = true;
            m_Conteneur.Bounds = bounds;
            m_RecalculerTaillePositionEnCours = false;
        }

        /// <summary>
        /// Used on parent resize, so it applies only when the size is linked to the parent.
        /// </summary>
        private void RecalculerTaillePosition()
        {
            this.RecalculerTaillePosition(false);
        }

        private void FRM_PiP_LocationChanged(object sender, EventArgs e)
        {
            this.RedefinirPositionTailleConfig();
        }

        private void FRM_PiP_SizeChanged(object sender, EventArgs e)
        {
            this.RedefinirPositionTailleConfig();
        }

        /// <summary>
        /// Inverse of RecalculerTaillePosition: divides the container's location and size by the
        /// reference area and truncates to whole percents. For example, X 199 in a parent 800 wide
        /// gives 24.875, stored as 24, which maps back to 192 pixels.
        /// </summary>
        private void RedefinirPositionTailleConfig()
        {
            // Skipped during a recalculation and before any parent exists, since there is no
            // reference size then.
            if (m_RecalculerTaillePositionEnCours || m_ParentCourant == null)
                return;

            int w0;
            int h0;

            if (m_EstDansFenetre)
            {
                w0 = Screen.PrimaryScreen.Bounds.Width;
                h0 = Screen.PrimaryScreen.Bounds.Height;
            }
            else
            {
                w0 = m_ParentCourant.Width;
                h0 = m_ParentCourant.Height;
            }

            int x = (int)((m_Conteneur.Location.X / (float)w0) * 100);
            int y = (int)((m_Conteneur.Location.Y / (float)h0) * 100);
            int w = (int)((m_Conteneur.Size.Width / (float)w0) * 100);
            int h = (int)((m_Conteneur.Size.Height / (float)h0) * 100);

            m_Config.ConfigurationPiP.PositionTailleFenetrePourcentage = new Rectangle(x, y, w, h);
        }

        private void TSC_Chaines_SelectedIndexChanged(object sender, EventArgs e)
        {
            int indice = TSC_Chaines.SelectedIndex;
            // Index -1 means nothing is selected, as after the list is cleared, and must not index
            // the channel array.
            if (indice != -1 && this.m_Chaines != null)
                this.VLC.LireChaine(this.m_Chaines.Chaine[indice]);
        }

        /// <summary>
        /// Toggling Muet raises MuetChange, which swaps the icon in VLC_MuetChange.
        /// </summary>
        private void TSB_ActiverSon_Click(object sender, EventArgs e)
        {
            this.VLC.Muet = !this.VLC.Muet;
        }

        private void TSB_IntervertirChaines_Click(object sender, EventArgs e)
        {
            if (this.IntervertirChaines != null)
                this.IntervertirChaines(this, null);
        }

        /// <summary>
        /// Only flips the setting; the new state is applied at the next parent resize.
        /// </summary>
        private void TSB_LierParent_Click(object sender, EventArgs e)
        {
            m_Config.ConfigurationPiP.LierALaFenetreParent = !m_Config.ConfigurationPiP.LierALaFenetreParent;
        }
        #endregion

        private enum TypeActionSouris
        {
            /// <summary>
            /// Rien means no button is held; the Taille values name the edge or corner being
            /// dragged.
            /// </summary>
            Rien, TailleDroite, TailleGauche, TailleHaut, TailleBas, TailleDroiteHaut, TailleDroiteBas, TailleGaucheHaut, TailleGaucheBas, Position
        }

        /// <summary>
        /// Classifies a point on the video by its distance to the container's edges, horizontal
        /// first, then combined with vertical into corners. With width 232 and height 199, the
        /// point 228,3 lies past 224 and under 8, giving TailleDroiteHaut; a point outside every
        /// band stays Position.
        /// </summary>
        private TypeActionSouris CalculerActionSouris(int ptRelatifX, int ptRelatifY)
        {
            TypeActionSouris typeActionSouris = TypeActionSouris.Position;
            if (ptRelatifX > m_Conteneur.Width - marge)
            {
                typeActionSouris = TypeActionSouris.TailleDroite;
            }
            else if (ptRelatifX < marge)
            {
                typeActionSouris = TypeActionSouris.TailleGauche;
            }

            if (ptRelatifY < marge)
            {
                if (typeActionSouris == TypeActionSouris.TailleDroite)
                    typeActionSouris = TypeActionSouris.TailleDroiteHaut;
                else if (typeActionSouris == TypeActionSouris.TailleGauche)
                    typeActionSouris = TypeActionSouris.TailleGaucheHaut;
                else
                    typeActionSouris = TypeActionSouris.TailleHaut;
            }
            else if (ptRelatifY > m_Conteneur.Height - marge)
            {
                if (typeActionSouris == TypeActionSouris.TailleDroite)
                    typeActionSouris = TypeActionSouris.TailleDroiteBas;
                else if (typeActionSouris == TypeActionSouris.TailleGauche)
                    typeActionSouris = TypeActionSouris.TailleGaucheBas;
                else
                    typeActionSouris = TypeActionSouris.TailleBas;
            }
            return typeActionSouris;
        }

        /// <summary>
        /// Mode chosen at mouse down and kept until mouse up; its default, Rien, means hovering.
        /// </summary>
        private TypeActionSouris typeActionCourant;
        /// <summary>
        /// Offset from the container's location to the cursor's screen position at press time.
        /// </summary>
        private Point pointTrans;
        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            typeActionCourant = CalculerActionSouris(e.X, e.Y);

            Point c = this.PointToScreen(new Point(e.X, e.Y));
            // This offset lets MouseMove keep the same point under the cursor. With the container
            // at 100,50 and a press at screen 400,300, the offset is 300,250; a move to 410,305
            // puts the container at 110,55.
            pointTrans = new Point(c.X - m_Conteneur.Location.X, c.Y - m_Conteneur.Location.Y);

            // With this option on, clicking a muted PiP unmutes it through the same toggle as the
            // menu item.
            if (m_Config.ConfigurationPiP.ActiverSonPiPQuandOnCliqueDessus == true)
                if (this.VLC.Muet == true)
                    this.TSB_ActiverSon_Click(null, null);
        }
        private void Form1_MouseUp(object sender, MouseEventArgs e)
        {
            typeActionCourant = TypeActionSouris.Rien;
        }
        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            // With no button held, only the cursor shape changes, hinting at what a press would
            // do.
            if (typeActionCourant == TypeActionSouris.Rien)
            {
                //Mouvement
                TypeActionSouris typeActionSouris = CalculerActionSouris(e.X, e.Y);
                if (typeActionSouris == TypeActionSouris.TailleBas || typeActionSouris == TypeActionSouris.TailleHaut)
                    this.Cursor = Cursors.SizeNS;
                else if (typeActionSouris == TypeActionSouris.TailleDroite || typeActionSouris == TypeActionSouris.TailleGauche)
                    this.Cursor = Cursors.SizeWE;
                else if (typeActionSouris == TypeActionSouris.TailleDroiteHaut || typeActionSouris == TypeActionSouris.TailleGaucheBas)
                    this.Cursor = Cursors.SizeNESW;
                else if (typeActionSouris == TypeActionSouris.TailleDroiteBas || typeActionSouris == TypeActionSouris.TailleGaucheHaut)
                    this.Cursor = Cursors.SizeNWSE;
                else if (this.Cursor != Cursors.Default)
                    this.Cursor = Cursors.Default;
            }
            else
            {
                if (typeActionCourant == TypeActionSouris.Position)
                {
                    this.Cursor = Cursors.SizeAll;

                    Point c = this.PointToScreen(new Point(e.X, e.Y));
                    m_Conteneur.Location = new Point(c.X - pointTrans.X, c.Y - pointTrans.Y);
                }
                else
                {
                    //Taille
                    if (typeActionCourant == TypeActionSouris.TailleDroite || typeActionCourant == TypeActionSouris.TailleDroiteBas || typeActionCourant == TypeActionSouris.TailleDroiteHaut)
                    {
                        // Width becomes the cursor's X within the video; a value under tailleMini,
                        // including a negative one, is raised to 32.
                        if (e.X < tailleMini)
                            m_Conteneur.Width = tailleMini;
                        else
                            m_Conteneur.Width = e.X;
                    }
                    else if (typeActionCourant == TypeActionSouris.TailleGauche || typeActionCourant == TypeActionSouris.TailleGaucheBas || typeActionCourant == TypeActionSouris.TailleGaucheHaut)
                    {
                        // For the left edge, e.X is how far the cursor sits inside the left
                        // border: the left moves by it and the width shrinks by it, so the right
                        // edge stays put. With width 200, e.X of -10 gives width 210; e.X of 180
                        // is capped to 168, leaving width 32.
                        int e_x = e.X;
                        if (m_Conteneur.Width - e_x < tailleMini)
                            e_x = m_Conteneur.Width - tailleMini;

                        m_Conteneur.Left += e_x;
                        m_Conteneur.Width -= e_x;
                    }

                    // Tested independently of the horizontal branch, so corner modes resize on
                    // both axes.
                    if (typeActionCourant == TypeActionSouris.TailleBas || typeActionCourant == TypeActionSouris.TailleDroiteBas || typeActionCourant == TypeActionSouris.TailleGaucheBas)
                    {
                        if (e.Y < tailleMini)
                            m_Conteneur.Height = tailleMini;
                        else
                            m_Conteneur.Height = e.Y;
                    }
                    else if (typeActionCourant == TypeActionSouris.TailleHaut || typeActionCourant == TypeActionSouris.TailleDroiteHaut || typeActionCourant == TypeActionSouris.TailleGaucheHaut)
                    {
                        // Mirrors the left edge: the top moves by e.Y and the height shrinks by
                        // it, capped so at least tailleMini remains.
                        int e_y = e.Y;
                        if (m_Conteneur.Height - e_y < tailleMini)
                            e_y = m_Conteneur.Height - tailleMini;

                        m_Conteneur.Top += e_y;
                        m_Conteneur.Height -= e_y;
                    }
                }
            }
        }
        /// <summary>
        /// Moves the event subscriptions to the new parent. The old parent is detached using the
        /// old m_EstDansFenetre, so this must run before the flag is recomputed; otherwise the
        /// wrong event would be removed and the old parent would keep calling in.
        /// </summary>
        private void FRM_PiP_ParentChanged(object sender, EventArgs e)
        {
            if (m_ParentCourant != null)
            {
                if (m_EstDansFenetre)
                    m_ParentCourant.LocationChanged -= new EventHandler(m_ParentCourant_LocationChanged);
                else
                    m_ParentCourant.SizeChanged -= new EventHandler(m_ParentCourant_SizeChanged);
            }

            m_ParentCourant = this.Parent;
            m_Conteneur = null;

            if (m_ParentCourant != null)
            {
                // IsSubclassOf is false for the Form type itself, so only a parent of a derived
                // form class counts as a window.
                m_EstDansFenetre = m_ParentCourant.GetType().IsSubclassOf(typeof(Form));
                if (m_EstDansFenetre)
                {
                    // Inside a form, the whole form is the PiP and its moves are recorded; a child
                    // control instead follows its parent's size.
                    m_Conteneur = m_ParentCourant;
                    m_ParentCourant.LocationChanged += new EventHandler(m_ParentCourant_LocationChanged);
                }
                else
                {
                    m_Conteneur = this;
                    m_ParentCourant.SizeChanged += new EventHandler(m_ParentCourant_SizeChanged);
                }
                // Forced so the stored percentages take effect on the new parent right away.
                this.RecalculerTaillePosition(true);
            }
        }

        /// <summary>
        /// Records the form's new screen position as percentages.
        /// </summary>
        private void m_ParentCourant_LocationChanged(object sender, EventArgs e)
        {
            this.RedefinirPositionTailleConfig();
        }
        private void m_ParentCourant_SizeChanged(object sender, EventArgs e)
        {
            this.RecalculerTaillePosition();
        }

        private void TSB_Fermer_Click(object sender, EventArgs e)
        {
            if (this.DemandeAQuitter != null)
                this.DemandeAQuitter(this, null);
        }

        /// <summary>
        /// Check marks are refreshed from the current state each time the menu opens, as nothing
        /// else sets them.
        /// </summary>
        private void CMS_Menu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.inverserLaChaineEntenduToolStripMenuItem.Checked = this.VLC.Muet;
            this.liéLaTailleDuPiPÀSonParentToolStripMenuItem.Checked = m_Config.ConfigurationPiP.LierALaFenetreParent;
        }
        #endregion
    }
}
