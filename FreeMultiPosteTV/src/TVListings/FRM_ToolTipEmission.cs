/*
 * Shows the details of a TV programme in a small window that places itself around a requested
 * point and can be dragged. Setting Emission copies the programme's fields into the labels and
 * calls CalculerTaille. CalculerTaille measures the texts, sizes the window and centres it on
 * PositionDemandee, keeping it at non-negative coordinates. Most labels and the form share the
 * mouse down, move and up handlers, which move the window while the button is held. Moving the
 * pointer out of the window closes it unless the check box is checked, and Load applies the last
 * computed location.
 */
using System;
using System.Windows.Forms;
using FreeMultiPosteTV.TVShows;
using FreeMultiPosteTV.Utils.TimeSpanUtils;

namespace FreeMultiPosteTV.TVListings
{
    /// <summary>
    /// Fenêtre de déatil d'un programe télé
    /// </summary>
    public class FRM_ToolTipEmission : Form
    {
        /// <summary>
        /// Set by MouseDown and cleared by MouseUp; titre_MouseMove moves the window only while it
        /// is true.
        /// </summary>
        private bool m_SourisEnfoncee = false;
        /// <summary>
        /// Bounds last computed by CalculerTaille; Load reuses its Location.
        /// </summary>
        private System.Drawing.Rectangle m_PositionTailleDemandee;           // Taille demandée
        private TVShow m_Emission = null;
        /// <summary>
        /// Screen-space offset from the window's top-left corner to the point where the drag
        /// started.
        /// </summary>
        private System.Drawing.Point m_Translation = new System.Drawing.Point();
        /// <summary>
        /// Point that CalculerTaille centres the window on.
        /// </summary>
        private System.Drawing.Point m_PositionDemandee;

        private System.ComponentModel.IContainer components = null;
        private Label titre;
        private Label pays;
        private Label LBL_directeur;
        private Label directeur;
        private Label acteurs;
        private Label LBL_acteurs;
        private CheckBox checkBox1;
        private Label soustitre;
        private Button button1;
        private TextBox description;
        private Label date;

        /// <summary>
        /// Constructeur
        /// </summary>
        public FRM_ToolTipEmission()
        {
            InitializeComponent();
            // Runs after InitializeComponent because that call fills Controls, so every top-level
            // child control reports MouseLeave to the same close logic as the form.
            foreach (Control c in Controls)
            {
                c.MouseLeave += new EventHandler(this.FRM_ToolTipEmission_MouseLeave);
            }

            // Keeps the designer size as the starting bounds until CalculerTaille runs.
            m_PositionTailleDemandee = Bounds;
        }

        /// <summary>
        /// Emission conernée
        /// </summary>
        public TVShow Emission
        {
            get { return m_Emission; }
            set
            {
                m_Emission = value;
                if (m_Emission != null)
                {
                    titre.Text = m_Emission.Title;
                    soustitre.Text = m_Emission.TitleEx;
                    description.Text = m_Emission.Description;
                    pays.Text = m_Emission.Country;
                    // Cleared before the loop so that actors from a previously shown programme are
                    // not kept.
                    acteurs.Text = string.Empty;
                    // Acteurs
                    foreach (string actor in m_Emission.Actors)
                    {
                        // The separator goes only before the second and later names, so ["A", "B"]
                        // gives "A, B".
                        if (acteurs.Text != string.Empty)
                        {
                            acteurs.Text += ", ";
                        }
                        acteurs.Text += actor;
                    }
                    directeur.Text = m_Emission.Director;
                    // A caption label is hidden when its value is empty, so no bare "Acteurs :" is
                    // shown.
                    LBL_acteurs.Visible = (acteurs.Text != string.Empty);
                    LBL_directeur.Visible = (directeur.Text != string.Empty);
                    // Rating
                    DefinirRating(m_Emission);
                    // Date
                    date.Text = TimeSpanUtils.DurationToString(m_Emission.Start, m_Emission.End);

                    // Runs last because the size is measured from the texts assigned above.
                    CalculerTaille();
                }
                else
                {
                    // Clearing the programme does not resize the window.
                    titre.Text = string.Empty;
                    soustitre.Text = string.Empty;
                    description.Text = string.Empty;
                    pays.Text = string.Empty;
                    acteurs.Text = string.Empty;
                    directeur.Text = string.Empty;
                    date.Text = string.Empty;
                    LBL_acteurs.Visible = false;
                    LBL_directeur.Visible = false;
                }
            }
        }

        /// <summary>
        /// Définition de la source des images rating
        /// </summary>
        /// <param name="prgm">Programme</param>
        private void DefinirRating(TVShow prgm)
        {
        }

        /// <summary>
        /// Position demandée
        /// </summary>
        public System.Drawing.Point PositionDemandee
        {
            get { return m_PositionDemandee; }
            set
            {
                // Stored before CalculerTaille, which reads it to place the window.
                m_PositionDemandee = value;

                // Both setters recompute the size from the current texts, so either order of
                // assignment gives the same result.
                CalculerTaille();
            }
        }

        /// <summary>
        /// Calcul de la taille de la fenêtre
        /// </summary>
        private void CalculerTaille()
        {
            // A Graphics object is needed for MeasureString, and the using block disposes it.
            using (var g = this.CreateGraphics())
            {

                // Largeur
                int largeurTitre = (int)Math.Max(
                    g.MeasureString(titre.Text, titre.Font).Width,
                    g.MeasureString(soustitre.Text, soustitre.Font).Width
                );
                // The width is the wider of title and subtitle plus 130, but never under 400.
                // Example: a 250 px title gives 380, raised to 400; a 320 px title gives 450.
                m_PositionTailleDemandee.Width = largeurTitre + 130;

                m_PositionTailleDemandee.Width = Math.Max(m_PositionTailleDemandee.Width, 400);

                // Hauteur
                m_PositionTailleDemandee.Height =
                    (int)g.MeasureString(description.Text, description.Font, m_PositionTailleDemandee.Width).Height +
                    titre.Height +
                    soustitre.Height +
                    pays.Height +
                    acteurs.Height +
                    directeur.Height +
                    10;
                // With the designer label heights (28 + 26 + 28 + 61 + 28 = 171), a description
                // measuring 200 px high gives 200 + 171 + 10 + 50 = 431. The description is
                // wrapped at the window width, not at its own control width.
                m_PositionTailleDemandee.Height += 50;
            }

            // En fonction de la position demandée
            m_PositionTailleDemandee.X = Math.Max(0, m_PositionDemandee.X - m_PositionTailleDemandee.Width / 2);
            // Only the top and left edges are clamped. Example: point (300, 200) and a 400 x 431
            // window give X = 300 - 200 = 100 and Y = max(0, 200 - 215) = 0.
            m_PositionTailleDemandee.Y = Math.Max(0, m_PositionDemandee.Y - m_PositionTailleDemandee.Height / 2);

            // Et on redimensionne la fenêtre
            Bounds = m_PositionTailleDemandee;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The close button works whether or not the check box is checked.
            this.Close();
        }

        /// <summary>
        /// Stores the offset from the window origin to the grab point, so that dragging keeps that
        /// point under the cursor. The handler is shared by the labels and the form, so the point
        /// is converted to screen coordinates from the sender.
        /// </summary>
        private void titre_MouseDown(object sender, MouseEventArgs e)
        {
            m_SourisEnfoncee = true;
            m_Translation = new System.Drawing.Point();
            System.Drawing.Point p = ((Control)sender).PointToScreen(e.Location);
            m_Translation.X = p.X - Location.X;
            m_Translation.Y = p.Y - Location.Y;
        }

        private void titre_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag; the form and the same labels are wired to this handler.
            m_SourisEnfoncee = false;
        }

        /// <summary>
        /// The description only forwards MouseMove, so a drag can continue over it but cannot start
        /// from it.
        /// </summary>
        private void titre_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_SourisEnfoncee)
            {
                // Screen coordinates are used because the sender's client coordinates shift as the
                // window moves under the cursor.
                System.Drawing.Point p = ((Control)sender).PointToScreen(e.Location);

                Location = new System.Drawing.Point(p.X - m_Translation.X, p.Y - m_Translation.Y);
            }
        }

        private void FRM_ToolTipEmission_Leave(object sender, EventArgs e)
        {
        }

        private void FRM_ToolTipEmission_MouseLeave(object sender, EventArgs e)
        {
            // When the pin toggle is checked, leaving never closes the window; only the close
            // button does.
            if (!checkBox1.Checked)
            {
                // MouseLeave also fires when the pointer moves onto a child label, so the window
                // closes only if the cursor really lies outside its bounds. Pending messages are
                // handled first, before the position is read.
                Application.DoEvents();
                // Cursor.Position is in screen coordinates, as is Location for this top-level
                // window, so the two compare directly.
                var mousePosition = Cursor.Position;
                // The edges count as inside. Example: at X 100 with width 400, a cursor at X 500
                // keeps the window open and one at X 501 closes it.
                if (mousePosition.X < Location.X
                    || mousePosition.X > Location.X + Width
                    || mousePosition.Y < Location.Y
                    || mousePosition.Y > Location.Y + Height)
                {
                    this.Close();
                }
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void FRM_ToolTipEmission_Load(object sender, EventArgs e)
        {
            // Applies the last computed position, or the designer one if neither property was set.
            Location = m_PositionTailleDemandee.Location;
        }

        /// <summary>
        /// Libération des ressources
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être libérées</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Every label except date, plus the form, gets the down, move and up drag
        /// handlers. The description gets only MouseMove, and the check box and button get no drag
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_ToolTipEmission));
            this.titre = new Label();
            this.pays = new Label();
            this.LBL_directeur = new Label();
            this.directeur = new Label();
            this.acteurs = new Label();
            this.LBL_acteurs = new Label();
            this.checkBox1 = new CheckBox();
            this.soustitre = new Label();
            this.button1 = new Button();
            this.description = new TextBox();
            this.date = new Label();
            this.SuspendLayout();
            // 
            // titre
            // 
            this.titre.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre.Location = new System.Drawing.Point(45, 5);
            this.titre.Name = "titre";
            this.titre.Size = new System.Drawing.Size(427, 28);
            this.titre.TabIndex = 0;
            this.titre.Text = "Titre émission";
            this.titre.MouseDown += new MouseEventHandler(this.titre_MouseDown);
            this.titre.MouseMove += new MouseEventHandler(this.titre_MouseMove);
            this.titre.MouseUp += new MouseEventHandler(this.titre_MouseUp);
            // 
            // pays
            // 
            this.pays.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.pays.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pays.Location = new System.Drawing.Point(323, 427);
            this.pays.Name = "pays";
            this.pays.Size = new System.Drawing.Size(149, 28);
            this.pays.TabIndex = 2;
            this.pays.Text = "France 2004";
            this.pays.MouseDown += new MouseEventHandler(this.titre_MouseDown);
            this.pays.MouseMove += new MouseEventHandler(this.titre_MouseMove);
            this.pays.MouseUp += new MouseEventHandler(this.titre_MouseUp);
            // 
            // LBL_directeur
            // 
            this.LBL_directeur.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.LBL_directeur.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_directeur.Location = new System.Drawing.Point(15, 427);
            this.LBL_directeur.Name = "LBL_directeur";
            this.LBL_directeur.Size = new System.Drawing.Size(83, 28);
            this.LBL_directeur.TabIndex = 3;
            this.LBL_directeur.Text = "Réalisateur :";
            this.LBL_directeur.MouseDown += new MouseEventHandler(this.titre_MouseDown);
            this.LBL_directeur.MouseMove += new MouseEventHandler(this.titre_MouseMove);
            this.LBL_directeur.MouseUp += new MouseEventHandler(this.titre_MouseUp);
            // 
            // directeur
            // 
            this.directeur.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.directeur.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.directeur.Location = new System.Drawing.Point(104, 427);
            this.directeur.Name = "directeur";
            this.directeur.Size = new System.Drawing.Size(213, 28);
            this.directeur.TabIndex = 4;
            this.directeur.Text = "Le directeur";
            this.directeur.MouseDown += new MouseEventHandler(this.titre_MouseDown);
            this.directeur.MouseMove += new MouseEventHandler(this.titre_MouseMove);
            this.directeur.MouseUp += new MouseEventHandler(this.titre_MouseUp);
            // 
            // acteurs
            // 
            this.acteurs.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.acteurs.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.acteurs.Location = new System.Drawing.Point(104, 455);
            this.acteurs.Name = "acteurs";
            this.acteurs.Size = new System.Drawing.Size(368, 61);
            this.acteurs.TabIndex = 6;
            this.acteurs.Text = "Acteur1, Acteur 2, Acteur 3, Acteur1, Acteur 2, Acteur 3, Acteur1, Acteur 2, Acteur 3";
            this.acteurs.MouseDown += new MouseEventHandler(this.titre_MouseDown);
            this.acteurs.MouseMove += new MouseEventHandler(this.titre_MouseMove);
            this.acteurs.MouseUp += new MouseEventHandler(this.titre_MouseUp);
            // 
            // LBL_acteurs
            // 
            this.LBL_acteurs.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.LBL_acteurs.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_acteurs.Location = new System.Drawing.Point(15, 455);
            this.LBL_acteurs.Name = "LBL_acteurs";
            this.LBL_acteurs.Size = new System.Drawing.Size(83, 28);
            this.LBL_acteurs.TabIndex = 5;
            this.LBL_acteurs.Text = "Acteurs :";
            this.LBL_acteurs.MouseDown += new MouseEventHandler(this.titre_MouseDown);
            this.LBL_acteurs.MouseMove += new MouseEventHandler(this.titre_MouseMove);
            this.LBL_acteurs.MouseUp += new MouseEventHandler(this.titre_MouseUp);
            // 
            // checkBox1
            // 
            this.checkBox1.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox1.BackgroundImageLayout = ImageLayout.Center;
            this.checkBox1.FlatStyle = FlatStyle.Popup;
            this.checkBox1.Location = new System.Drawing.Point(17, 15);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(22, 28);
            this.checkBox1.TabIndex = 8;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            // 
            // soustitre
            // 
            this.soustitre.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.soustitre.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.soustitre.Location = new System.Drawing.Point(49, 36);
            this.soustitre.Name = "soustitre";
            this.soustitre.Size = new System.Drawing.Size(321, 26);
            this.soustitre.TabIndex = 9;
            this.soustitre.Text = "Sous titre émission";
            this.soustitre.MouseDown += new MouseEventHandler(this.titre_MouseDown);
            this.soustitre.MouseMove += new MouseEventHandler(this.titre_MouseMove);
            this.soustitre.MouseUp += new MouseEventHandler(this.titre_MouseUp);
            // 
            // button1
            // 
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.button1.Location = new System.Drawing.Point(17, 485);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(69, 23);
            this.button1.TabIndex = 10;
            this.button1.Text = "Fermer";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // description
            // 
            this.description.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.description.BackColor = System.Drawing.SystemColors.Control;
            this.description.BorderStyle = BorderStyle.None;
            this.description.Location = new System.Drawing.Point(18, 85);
            this.description.Multiline = true;
            this.description.Name = "description";
            this.description.ReadOnly = true;
            this.description.ScrollBars = ScrollBars.Vertical;
            this.description.Size = new System.Drawing.Size(454, 339);
            this.description.TabIndex = 11;
            this.description.MouseMove += new MouseEventHandler(this.titre_MouseMove);
            // 
            // date
            // 
            this.date.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.date.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.date.Location = new System.Drawing.Point(107, 62);
            this.date.Name = "date";
            this.date.Size = new System.Drawing.Size(365, 20);
            this.date.TabIndex = 12;
            this.date.Text = "Le 4 juin 2006";
            this.date.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FRM_ToolTipEmission
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(486, 520);
            this.Controls.Add(this.date);
            this.Controls.Add(this.description);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.soustitre);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.acteurs);
            this.Controls.Add(this.LBL_acteurs);
            this.Controls.Add(this.directeur);
            this.Controls.Add(this.LBL_directeur);
            this.Controls.Add(this.pays);
            this.Controls.Add(this.titre);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "FRM_ToolTipEmission";
            this.ShowInTaskbar = false;
            this.Text = "Détail emission";
            this.MouseUp += new MouseEventHandler(this.titre_MouseUp);
            this.MouseLeave += new EventHandler(this.FRM_ToolTipEmission_MouseLeave);
            this.MouseMove += new MouseEventHandler(this.titre_MouseMove);
            this.Leave += new EventHandler(this.FRM_ToolTipEmission_Leave);
            this.MouseDown += new MouseEventHandler(this.titre_MouseDown);
            this.Load += new EventHandler(this.FRM_ToolTipEmission_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
