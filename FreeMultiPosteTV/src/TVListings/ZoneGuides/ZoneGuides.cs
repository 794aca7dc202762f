using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.IO;

namespace FreeMultiPosteTV.TVListings.ZoneGuides
{
    /// <summary>
    /// Editable grid of guides built on a TableLayoutPanel. Row and column counts are read from the
    /// style collections (NbLignes, NbColonnes), so every structural change keeps one style per row
    /// and per column and sets RowCount and ColumnCount to match.
    /// </summary>
    public class ZoneGuides : UserControl
    {
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        //Requise par le Concepteur Windows Form
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel;
        
        //REMARQUE : la procédure suivante est requise par le Concepteur Windows Form
        //Elle peut être modifiée en utilisant le Concepteur Windows Form.  
        //Ne la modifiez pas en utilisant l'éditeur de code.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            // 
            // TableLayoutPanel
            // 
            this.TableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.TableLayoutPanel.ColumnCount = 2;
            this.TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanel.Name = "TableLayoutPanel";
            this.TableLayoutPanel.RowCount = 2;
            this.TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel.Size = new System.Drawing.Size(340, 283);
            this.TableLayoutPanel.TabIndex = 0;
            this.TableLayoutPanel.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.TableLayoutPanel_ControlAdded);
            // 
            // ZoneGuides
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TableLayoutPanel);
            this.Name = "ZoneGuides";
            this.Size = new System.Drawing.Size(340, 283);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Permet de savoir si la zone guides est en mode edition.
        /// </summary>
        /// <value>True en mode edition, false sinon.</value>
        /// <remarks>En mode edition les bordures des cellules de la table sont visibles.</remarks>
        public bool ModeEdition {
            // Edit mode is not stored separately; it is read back from the border style. The
            // designer sets Inset, so a new zone starts in edit mode.
            get { return TableLayoutPanel.CellBorderStyle == TableLayoutPanelCellBorderStyle.Inset; }
            set {
                if (value) {
                    TableLayoutPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
                } else {
                    TableLayoutPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;
                }
            }
        }

        /// <summary>
        /// Creer une zone de guides.
        /// </summary>
        public ZoneGuides()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Restaure l'agencement des guides TV.
        /// </summary>
        /// <param name="fichier">Nom du fichier dans lequel sauvegarder les infos.</param>
        /// <param name="manageurGuidesTV">Manageur des guides TV.</param>
        /// <returns>True si les agencements ont été correctement restaurés, false sinon.</returns>
        /// <remarks>Les fichiers sont formatés en XML.</remarks>
        public bool RestaurerAgencements(string fichier, ManageurGuidesTV manageurGuidesTV)
        {
            bool bienCharge = true;

            AgencementZoneGuides agencementZoneGuides = null;
            FileStream fs = null;
            try {
                // Any failure here, whether a missing file, an unreadable file or malformed XML,
                // falls back to the default layout. The grid is still rebuilt, and the method
                // returns false instead of throwing.
                fs = new FileStream(fichier, FileMode.Open);
                XmlSerializer deserializer = new XmlSerializer(typeof(AgencementZoneGuides));
                agencementZoneGuides = (AgencementZoneGuides)deserializer.Deserialize(fs);
            } catch (Exception) {
                //Pas de fichier de configuration. Un agencement par défaut est généré.
                agencementZoneGuides = ConstructionAgencementZoneGuidesParDefaut();
                bienCharge = false;
            } finally {
                if (fs != null) fs.Close();
            }

            //Nettoyage de l'agencement actuel
            ViderCellules();
            // Styles are cleared along with the controls so the rebuilt counts equal the saved
            // ones rather than adding to the old ones.
            TableLayoutPanel.RowStyles.Clear();
            TableLayoutPanel.ColumnStyles.Clear();

            //Construction des styles de lignes
            for (int i = 0; i < agencementZoneGuides.Lignes.Count; i++) {
                // The cast relies on TypesTaille listing its members in the same order as SizeType
                // (AutoSize, Absolute, Percent).
                TableLayoutPanel.RowStyles.Add(new RowStyle((SizeType)agencementZoneGuides.Lignes[i].TypeTaille, agencementZoneGuides.Lignes[i].Hauteur));
            }

            //Construction des styles de colonnes
            for (int i = 0; i < agencementZoneGuides.Colonnes.Count; i++) {
                TableLayoutPanel.ColumnStyles.Add(new ColumnStyle((SizeType)agencementZoneGuides.Colonnes[i].TypeTaille, agencementZoneGuides.Colonnes[i].Longueur));
            }

            //Remplissage avec les guides TV
            for (int i = 0; i < agencementZoneGuides.Cellules.Count; i++) {
                Cellule cellule = agencementZoneGuides.Cellules[i];
                // A cell whose guide name no longer resolves is skipped and left empty; the rest
                // of the layout still loads.
                ParametresGuideTV paramTV = ManageurParametresGuideTV.RecupererParametreGuideTV(cellule.NomGuideTV);
                if (paramTV != null) {
                    GuideTV guideTV = new GuideTV();
                    guideTV.ManageurGuideTV = manageurGuidesTV;
                    guideTV.Parametres = paramTV;

                    // X is the column and Y the row, the order in which Controls.Add takes them.
                    TableLayoutPanel.Controls.Add(guideTV, cellule.Point.X, cellule.Point.Y);
                    // SetRowSpan and SetColumnSpan reject values below 1. Zero is skipped so the
                    // control keeps a span of 1. A span element missing from the file already
                    // reads as 1 from the Cellule defaults.
                    if (cellule.DebordementLigne != 0) {
                        TableLayoutPanel.SetRowSpan(guideTV, cellule.DebordementLigne);
                    }
                    if (cellule.DebordementColonne != 0) {
                        TableLayoutPanel.SetColumnSpan(guideTV, cellule.DebordementColonne);
                    }
                }
            }

            // Counts are set after the controls, so they follow the saved style lists and not the
            // positions of the controls.
            TableLayoutPanel.RowCount = agencementZoneGuides.Lignes.Count;
            TableLayoutPanel.ColumnCount = agencementZoneGuides.Colonnes.Count;

            return bienCharge;
        }

        /// <summary>
        /// Construit une agencement par défaut si les agencements n'ont pu être restaurés.
        /// </summary>
        /// <returns>L'agencement par défaut.</returns>
        private AgencementZoneGuides ConstructionAgencementZoneGuidesParDefaut() {
            // The default layout has one row and one column with default styles: TypeTaille
            // Automatique and size 0, so the single cell is auto-sized. The first known guide goes
            // at (0,0). With no guides, the grid stays empty.
            AgencementZoneGuides agencementZoneGuides = new AgencementZoneGuides();
            agencementZoneGuides.Lignes.Add(new StyleLigne());
            agencementZoneGuides.Colonnes.Add(new StyleColonne());
            
            string[] tableau = ManageurParametresGuideTV.RecupererListeParametresGuidesTV();
            if (tableau != null && tableau.Length > 0) {
                Cellule x = new Cellule();
                x.Point = new Point(0, 0);
                x.NomGuideTV = tableau[0];
                agencementZoneGuides.Cellules.Add(x);
            }

            return agencementZoneGuides;
        }

        /// <summary>
        /// Sauvegarde l'agencement des guides TV.
        /// </summary>
        /// <param name="fichier">Nom du fichier dans lequel sauvegarder les infos.</param>
        /// <remarks>Les fichiers sont formatés en XML.</remarks>
        public void SauvegarderAgencements(string fichier)
        {
            // The saved lists are built from the live styles, so what is written matches exactly
            // what NbLignes and NbColonnes report.
            AgencementZoneGuides agencementZoneGuide = new AgencementZoneGuides();

            //Style des lignes
            for (int i = 0; i < TableLayoutPanel.RowStyles.Count; i++) {
                StyleLigne ligne = new StyleLigne();
                // This is the same enum-order cast as in restoring, in the other direction.
                ligne.TypeTaille = (TypesTaille)TableLayoutPanel.RowStyles[i].SizeType;
                ligne.Hauteur = TableLayoutPanel.RowStyles[i].Height;
                agencementZoneGuide.Lignes.Add(ligne);
            }

            //Style des colonnes
            for (int i = 0; i < TableLayoutPanel.ColumnStyles.Count; i++) {
                StyleColonne colonne = new StyleColonne();
                colonne.TypeTaille = (TypesTaille)TableLayoutPanel.ColumnStyles[i].SizeType;
                colonne.Longueur = TableLayoutPanel.ColumnStyles[i].Width;
                agencementZoneGuide.Colonnes.Add(colonne);
            }

            //Guides
            List<Control> controlsEnregistres = new List<Control>();
            Cellule cellule;
            Control control;
            // A guide spanning several cells is returned for each cell it covers. The list keeps
            // it to one entry, recorded at the first cell met. In this column-then-row scan that
            // is its top-left cell, which is where RestaurerAgencements places it again.
            for (int i = 0; i < TableLayoutPanel.ColumnStyles.Count; i++) {
                for (int j = 0; j < TableLayoutPanel.RowStyles.Count; j++) {
                    control = TableLayoutPanel.GetControlFromPosition(i, j);
                    if (control != null && !controlsEnregistres.Contains(control)) {
                        cellule = new Cellule();
                        cellule.Point = new Point(i, j);
                        // Every control in the grid must be a GuideTV, or this cast throws and
                        // nothing is written.
                        cellule.NomGuideTV = ((GuideTV)control).Parametres.Nom;

                        // Spans read from the panel are at least 1, so saved spans are never 0.
                        cellule.DebordementLigne = TableLayoutPanel.GetRowSpan(control);
                        cellule.DebordementColonne = TableLayoutPanel.GetColumnSpan(control);

                        agencementZoneGuide.Cellules.Add(cellule);
                        controlsEnregistres.Add(control);
                    }
                }
            }


            //Ecriture de l'agencement dans le fichier.
            FileStream fs = null;
            try {
                //Création du répertoire s'il n'existe pas
                string path = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(fichier));
                if (!Directory.Exists(path)) {
                    Directory.CreateDirectory(path);
                }

                //Ecriture du fichier
                fs = new FileStream(fichier, FileMode.Create);
                XmlSerializer serializer = new XmlSerializer(typeof(AgencementZoneGuides));
                serializer.Serialize(fs, agencementZoneGuide);
            } finally {
                if (fs != null) fs.Close();
            }
        }

        /// <summary>
        /// Ajoute une cellule dans la zone de guides.
        /// </summary>
        /// <param name="x">Positon X de la cellule.</param>
        /// <param name="y">Position Y de la cellule.</param>
        public void AjouterCellule(int x, int y, Control c) {
            // x is the column and y the row. Nothing checks that the cell is free; within this
            // class, a control is only moved into a cell that has just been emptied.
            c.Dock = DockStyle.Fill;
            TableLayoutPanel.Controls.Add(c);
            TableLayoutPanelCellPosition p = new TableLayoutPanelCellPosition(x, y);
            TableLayoutPanel.SetCellPosition(c, p);
        }

        /// <summary>
        /// Supprime une cellule dans la zone de guides.
        /// </summary>
        /// <param name="x">Position X de la cellule.</param>
        /// <param name="y">Position Y de la cellule.</param>
        /// <returns>Le contrôle qui a été supprimé, null si aucun contrôle n'a pu être supprimé.</returns>
        public Control SupprimerCellule(int x, int y) {
            // The control is only taken out of the panel, not disposed, so callers can put it back
            // elsewhere. For a spanning guide, any cell it covers returns it.
            Control control = TableLayoutPanel.GetControlFromPosition(x, y);
            if (control != null) {
                TableLayoutPanel.Controls.Remove(control);
            }
            return control;
        }

        /// <summary>
        /// Récupère le guide TV à la position donnée.
        /// </summary>
        /// <param name="x">Position X.</param>
        /// <param name="y">Position Y.</param>
        /// <returns>Le guide TV.</returns>
        public Control RecupererCellule(int x, int y) {
            return TableLayoutPanel.GetControlFromPosition(x, y);
        }

        /// <summary>
        /// Ajoute une ligne dans la table.
        /// </summary>
        /// <returns>Le style de la ligne qui a été ajoutée.</returns>
        public StyleLigne AjouterLigne() {
            // Appending is an insert at the end, so the shifting loop in InsererLigne moves
            // nothing.
            return InsererLigne(TableLayoutPanel.RowStyles.Count);
        }

        /// <summary>
        /// Insere une ligne dans la table.
        /// </summary>
        /// <param name="index">La position à laquelle insérer la ligne.</param>
        /// <returns>Le style de la ligne qui a été ajoutée.</returns>
        public StyleLigne InsererLigne(int index) {
            // A new row is always Percent 10. Percent sizes are shares of the leftover space, so
            // next to two 50% rows it gets 10/110, about 9%, and each old row drops to 50/110.
            TableLayoutPanel.RowStyles.Insert(index, new RowStyle(SizeType.Percent, 10F));
            StyleLigne sl = new StyleLigne();
            sl.Hauteur = TableLayoutPanel.RowStyles[index].Height;
            sl.TypeTaille = (TypesTaille)TableLayoutPanel.RowStyles[index].SizeType;

            // RowStyles already holds the new row, so NbLignes counts it. Rows shift from the
            // bottom up so each target row is empty before it is filled. For example, with 3 rows
            // and an insert at 1, row 2 moves to 3, then row 1 to 2, leaving row 1 empty.
            TableLayoutPanel.RowCount += 1;
            for (int j = NbLignes - 1; j > index; j--) {
                for (int i = 0; i < NbColonnes; i++) {
                    Control c = SupprimerCellule(i, j - 1);
                    if (c != null) {
                        AjouterCellule(i, j, c);
                    }
                }
            }
            return sl;
        }

        /// <summary>
        /// Ajoute une colonne dans la table.
        /// </summary>
        /// <returns>Le style de colonne qui a été ajoutée.</returns>
        public StyleColonne AjouterColonne() {
            return InsererColonne(TableLayoutPanel.ColumnStyles.Count);
        }

        /// <summary>
        /// Insère une colonne dans la table.
        /// </summary>
        /// <param name="index">La position à laquelle insérer la colonne.</param>
        /// <returns>Le style de colonne qui a été ajoutée.</returns>
        public StyleColonne InsererColonne(int index) {
            // This works like InsererLigne for columns: the new column is Percent 10, and shifting
            // runs right to left so a guide never lands on one that has not moved yet.
            TableLayoutPanel.ColumnStyles.Insert(index, new ColumnStyle(SizeType.Percent, 10F));
            StyleColonne sc = new StyleColonne();
            sc.Longueur = TableLayoutPanel.ColumnStyles[index].Width;
            sc.TypeTaille = (TypesTaille)TableLayoutPanel.ColumnStyles[index].SizeType;

            TableLayoutPanel.ColumnCount += 1;
            for (int j = 0; j < NbLignes; j++) {
                for (int i = NbColonnes - 1; i > index; i--) {
                    Control c = SupprimerCellule(i - 1, j);
                    if (c != null) {
                        AjouterCellule(i, j, c);
                    }
                }
            }
            return sc;
        }

        /// <summary>
        /// Supprime la ligne à l'indice donnée.
        /// </summary>
        /// <param name="indice">L'indice de la ligne à supprimer.</param>
        public void SupprimerLigne(int indice) {
            //Suppression des cellules de la ligne supprimée
            for (int i = 0; i < TableLayoutPanel.ColumnCount; i++) {
                // Guides in the removed row leave the panel and are dropped; they are not disposed
                // here.
                SupprimerCellule(i, indice);
            }

            //Décalage des cellules
            for (int j = indice + 1; j < TableLayoutPanel.RowCount; j++) {
                for (int i = 0; i < TableLayoutPanel.ColumnCount; i++) {
                    Control c = SupprimerCellule(i, j);
                    if (c != null) {
                        AjouterCellule(i, j - 1, c);
                    }
                }
            }

            // The style is removed last so positions stay valid while guides move. indice must be
            // an existing row, or RemoveAt throws.
            TableLayoutPanel.RowStyles.RemoveAt(indice);

            TableLayoutPanel.RowCount -= 1;
        }

        /// <summary>
        /// Supprime la colonne à l'indice donnée.
        /// </summary>
        /// <param name="indice">L'indice de la colonne à supprimer.</param>
        public void SupprimerColonne(int indice) {
            //Suppression des cellules de la colonne supprimée
            for (int j = 0; j < TableLayoutPanel.RowCount; j++) {
                // This works like SupprimerLigne for columns: the cells are emptied, guides shift
                // left in increasing order, and the style and count go last.
                SupprimerCellule(indice, j);
            }

            //Décalage des cellules
            for (int i = indice + 1; i < TableLayoutPanel.ColumnCount; i++) {
                for (int j = 0; j < TableLayoutPanel.RowCount; j++) {
                    Control c = SupprimerCellule(i, j);
                    if (c != null) {
                        AjouterCellule(i - 1, j, c);
                    }
                }
            }

            TableLayoutPanel.ColumnStyles.RemoveAt(indice);

            TableLayoutPanel.ColumnCount -= 1;
        }

        /// <summary>
        /// Modifie le style de la ligne à l'indice donnée.
        /// </summary>
        /// <param name="indice">L'indice de la ligne à modifier.</param>
        /// <param name="sl">Le style de la ligne.</param>
        public void ModifierLigne(int indice, StyleLigne sl) {
            // Only the style changes; indice must be an existing row.
            TableLayoutPanel.RowStyles[indice].SizeType = (SizeType)sl.TypeTaille;
            TableLayoutPanel.RowStyles[indice].Height = sl.Hauteur;
        }

        /// <summary>
        /// Modifie le style de la colonne à l'indice donnée.
        /// </summary>
        /// <param name="indice">L'indice de la colonne à modifier.</param>
        /// <param name="sc">Le style de la colonne.</param>
        public void ModifierColonne(int indice, StyleColonne sc) {
            TableLayoutPanel.ColumnStyles[indice].SizeType = (SizeType)sc.TypeTaille;
            TableLayoutPanel.ColumnStyles[indice].Width = sc.Longueur;
        }

        /// <summary>
        /// Récupère le style de la ligne spécifiée.
        /// </summary>
        /// <param name="indice"> indice de la ligne.</param>
        /// <returns>Le style de la ligne.</returns>
        public StyleLigne RecupererLigne(int indice) {
            // This returns a copy. Changes to it reach the grid only through ModifierLigne.
            StyleLigne sl = new StyleLigne();
            sl.Hauteur = TableLayoutPanel.RowStyles[indice].Height;
            sl.TypeTaille = (TypesTaille)TableLayoutPanel.RowStyles[indice].SizeType;

            return sl;
        }

        /// <summary>
        /// Récupère le style de la colonne spécifiée.
        /// </summary>
        /// <param name="indice">Indice de la colonne.</param>
        /// <returns>Le style de la colonne.</returns>
        public StyleColonne RecupererColonne(int indice) {
            StyleColonne sc = new StyleColonne();
            sc.Longueur = TableLayoutPanel.ColumnStyles[indice].Width;
            sc.TypeTaille = (TypesTaille)TableLayoutPanel.ColumnStyles[indice].SizeType;

            return sc;
        }

        /// <summary>
        /// Récupère le nombre de lignes.
        /// </summary>
        /// <value>Le nombre de lignes.</value>
        public int NbLignes {
            get { return TableLayoutPanel.RowStyles.Count; }
        }

        /// <summary>
        /// Récupère le nombre de colonnes.
        /// </summary>
        /// <value>Le nombre de colonnes.</value>
        public int NbColonnes {
            get { return TableLayoutPanel.ColumnStyles.Count; }
        }

        /// <summary>
        /// Désactive l'affichage.
        /// </summary>
        /// <remarks>Très utile lors de calculs coûteux en temps qui nécessitent des ajouts, 
        /// suppressions de cellules, lignes ou colonnes.</remarks>
        public void DesactiverAffichage() {
            // Each call must be paired with ActiverAffichage. Suspensions nest, and layout resumes
            // only once all of them are released.
            TableLayoutPanel.SuspendLayout();
        }

        /// <summary>
        /// Active l'affichage.
        /// </summary>
        public void ActiverAffichage() {
            // ResumeLayout() performs any pending layout at once.
            TableLayoutPanel.ResumeLayout();
        }

        /// <summary>
        /// Removes every cell and disposes it: the discarded guides no longer listen to the TV
        /// shows loads.
        /// </summary>
        private void ViderCellules() {
            Control[] cellules = new Control[TableLayoutPanel.Controls.Count];
            TableLayoutPanel.Controls.CopyTo(cellules, 0);
            TableLayoutPanel.Controls.Clear();
            foreach (Control cellule in cellules) cellule.Dispose();
        }

        /// <summary>
        /// Copie une zone de guide.
        /// </summary>
        /// <param name="zone">La zone de guide à copier.</param>
        public void Copier(ZoneGuides zone) {
            //Nettoyage de la zone actuelle
            TableLayoutPanel.RowStyles.Clear();
            TableLayoutPanel.ColumnStyles.Clear();
            ViderCellules();

            //Copie des lignes
            StyleLigne sl;
            for (int i = 0; i < zone.NbLignes; i++) {
                sl = zone.RecupererLigne(i);
                TableLayoutPanel.RowStyles.Add(new RowStyle((SizeType)sl.TypeTaille, sl.Hauteur));
            }

            //Copie des colonnes
            StyleColonne sc;
            for (int i = 0; i < zone.NbColonnes; i++) {
                sc = zone.RecupererColonne(i);
                TableLayoutPanel.ColumnStyles.Add(new ColumnStyle((SizeType)sc.TypeTaille, sc.Longueur));
            }

            //Copie des guides
            List<Control> controlsEnregistres = new List<Control>();
            // This panel's style counts now equal the source's, so the scan covers the whole
            // source grid. As in saving, a spanning guide is copied once, at its top-left cell.
            for (int i = 0; i < TableLayoutPanel.ColumnStyles.Count; i++) {
                for (int j = 0; j < TableLayoutPanel.RowStyles.Count; j++) {
                    // Every control in the source must be a GuideTV, or the cast throws.
                    GuideTV gt = (GuideTV)zone.RecupererCellule(i, j);
                    if (gt != null && !controlsEnregistres.Contains(gt)) {
                        controlsEnregistres.Add(gt);

                        // A new GuideTV is built rather than moving the source's, since a control
                        // can have only one parent. Guides whose name no longer resolves are left
                        // out.
                        ParametresGuideTV pgt = ManageurParametresGuideTV.RecupererParametreGuideTV(gt.Parametres.Nom);
                        if (pgt != null) {
                            GuideTV nouveauGuide = new GuideTV();
                            nouveauGuide.ManageurGuideTV = gt.ManageurGuideTV;
                            nouveauGuide.Parametres = ManageurParametresGuideTV.RecupererParametreGuideTV(gt.Parametres.Nom);
                            TableLayoutPanel.Controls.Add(nouveauGuide, i, j);

                            int debord;
                            debord = zone.TableLayoutPanel.GetRowSpan(gt);
                            if (debord != 0) TableLayoutPanel.SetRowSpan(nouveauGuide, debord);
                            debord = zone.TableLayoutPanel.GetColumnSpan(gt);
                            if (debord != 0) TableLayoutPanel.SetColumnSpan(nouveauGuide, debord);
                        }
                    }
                }
            }

            TableLayoutPanel.RowCount = zone.NbLignes;
            TableLayoutPanel.ColumnCount = zone.NbColonnes;
        }

        /// <summary>
        /// Réinitialise le paramétrage des nouveaux contrôles ajoutés.
        /// </summary>
        /// <param name="sender">Envoyeur de l'événement.</param>
        /// <param name="e">Les arguments de l'événement.</param>
        /// <remarks>Permet de s'assure que le nouveau contrôle prend la place dans sa cellule.</remarks>
        private void TableLayoutPanel_ControlAdded(object sender, ControlEventArgs e) {
            // Every child, including guides added by RestaurerAgencements and Copier without
            // setting Dock, fills its cell with no margin, so a spanned guide covers its whole
            // area.
            if (e.Control.Dock != DockStyle.Fill) {
                e.Control.Dock = DockStyle.Fill;
            }
            e.Control.Margin = new Padding(0);
        }

        /// <summary>
        /// Récupère le débordement de ligne d'une cellule.
        /// </summary>
        /// <param name="control">La cellule.</param>
        /// <returns>Le débordement.</returns>
        public int RecupererDebordementLigneCellule(Control control) {
            return TableLayoutPanel.GetRowSpan(control);
        }

        /// <summary>
        /// Récupère le débordement de colonne d'une cellule.
        /// </summary>
        /// <param name="control">La cellule.</param>
        /// <returns>Le débordement.</returns>
        public int RecupererDebordementColonneCellule(Control control) {
            return TableLayoutPanel.GetColumnSpan(control);
        }

        /// <summary>
        /// Défini le débordement d'une cellule.
        /// </summary>
        /// <param name="control">La cellule.</param>
        /// <param name="valeur">Le débordement.</param>
        public void DefinirDebordementLigne(Control control, int valeur) {
            // SetRowSpan throws for values below 1; the same holds for SetColumnSpan.
            TableLayoutPanel.SetRowSpan(control, valeur);
        }

        /// <summary>
        /// Défini le débordement de la cellule.
        /// </summary>
        /// <param name="control">La cellule.</param>
        /// <param name="valeur">Le débordement.</param>
        public void DefinirDebordementColonne(Control control, int valeur) {
            TableLayoutPanel.SetColumnSpan(control, valeur);
        }






        /// <summary>
        /// Représente une cellule contenant un guide TV.
        /// </summary>
        public class Cellule
        {
            /// <summary>
            /// La position de la cellule.
            /// </summary>
            private Point m_Point;
            /// <summary>
            /// Le nom du guide.
            /// </summary>
            private string m_NomGuideTV;

            /// <summary>
            /// Récupère ou défini la position
            /// </summary>
            /// <value>La position de la cellule.</value>
            public Point Point
            {
                // Point.X is the column and Point.Y the row.
                get { return m_Point; }
                set { m_Point = value; }
            }

            /// <summary>
            /// Récupère ou défini le nom du guide TV.
            /// </summary>
            /// <value>Le nom du guide TV.</value>
            public string NomGuideTV
            {
                get { return m_NomGuideTV; }
                set { m_NomGuideTV = value; }
            }

            /// <summary>
            /// Nombre de lignes auxquelles les cellules occupent.
            /// </summary>
            private int m_DebordementLigne = 1;

            /// <summary>
            /// Récupère ou défini le débordement de ligne.
            /// </summary>
            /// <value>Le débordement de ligne.</value>
            public int DebordementLigne {
                // The default of 1 means a single cell. XmlSerializer leaves it in place when the
                // file has no such element.
                get { return m_DebordementLigne; }
                set { m_DebordementLigne = value; }
            }

            /// <summary>
            /// Nombre de colonnes auxquelles les cellules occupent.
            /// </summary>
            private int m_DebordementColonne = 1;

            /// <summary>
            /// Récupère ou défini le débordement de colonne.
            /// </summary>
            /// <value>Le débordement de colonne.</value>
            public int DebordementColonne {
                get { return m_DebordementColonne; }
                set { m_DebordementColonne = value; }
            }
        }

        /// <summary>
        /// Représente l'agencement d'une zone de guides.
        /// </summary>
        public class AgencementZoneGuides
        {
            /// <summary>
            /// La liste des lignes.
            /// </summary>
            private List<StyleLigne> m_Lignes = new List<StyleLigne>();
            /// <summary>
            /// La liste des colonnes.
            /// </summary>
            private List<StyleColonne> m_Colonnes = new List<StyleColonne>();
            /// <summary>
            /// La liste des cellules.
            /// </summary>
            private List<Cellule> m_Cellules = new List<Cellule>();

            /// <summary>
            /// Récupère la liste des lignes
            /// </summary>
            /// <value>La liste des lignes.</value>
            public List<StyleLigne> Lignes
            {
                // The lists start empty rather than null, so the default layout can add to them
                // directly, and a file without cells still yields an empty list.
                get { return m_Lignes; }
                set { m_Lignes = value; }
            }

            /// <summary>
            /// Récupère la liste des colonnes
            /// </summary>
            /// <value>La liste des colonnes.</value>
            public List<StyleColonne> Colonnes
            {
                get { return m_Colonnes; }
                set { m_Colonnes = value; }
            }

            /// <summary>
            /// Récupère la liste des cellules.
            /// </summary>
            /// <value>La liste des cellules.</value>
            public List<Cellule> Cellules
            {
                get { return m_Cellules; }
                set { m_Cellules = value; }
            }
        }

        /// <summary>
        /// La hauteur d'une ligne.
        /// </summary>
        public class StyleLigne
        {
            /// <summary>
            /// La hauteur d'une ligne.
            /// </summary>
            private float m_Hauteur;
            /// <summary>
            /// Le type de la taille.
            /// </summary>
            private TypesTaille m_TypeTaille;

            /// <summary>
            /// Récupère ou défini la hauteur d'une ligne
            /// </summary>
            /// <value>La hauteur d'une ligne.</value>
            public float Hauteur
            {
                // The meaning of Hauteur depends on TypeTaille: pixels for Absolue, a share of the
                // leftover space for Pourcentage, and ignored for Automatique.
                get { return m_Hauteur; }
                set { m_Hauteur = value; }
            }

            /// <summary>
            /// Récupère ou défini le type de taille.
            /// </summary>
            /// <value>Le type de la taille.</value>
            public TypesTaille TypeTaille
            {
                get { return m_TypeTaille; }
                set { m_TypeTaille = value; }
            }
        }

        /// <summary>
        /// Le longueur d'une colonne.
        /// </summary>
        public class StyleColonne
        {
            /// <summary>
            /// La longueur d'une colonne.
            /// </summary>
            private float m_Longueur;
            /// <summary>
            /// Le type de la taille.
            /// </summary>
            private TypesTaille m_TypeTaille;

            /// <summary>
            /// Récupère ou défini la longueur d'une colonne
            /// </summary>
            /// <value>La longueur d'une colonne.</value>
            public float Longueur
            {
                // The meaning of Longueur depends on TypeTaille, as for Hauteur in StyleLigne.
                get { return m_Longueur; }
                set { m_Longueur = value; }
            }

            /// <summary>
            /// Récupère ou défini le type de taille.
            /// </summary>
            /// <value>Le type de la taille.</value>
            public TypesTaille TypeTaille
            {
                get { return m_TypeTaille; }
                set { m_TypeTaille = value; }
            }
        }

        /// <summary>
        /// Les types de tailles possibles pour les styles de colonnes et de lignes.
        /// </summary>
        public enum TypesTaille
        {
            /// <summary>
            /// Member order must match SizeType (AutoSize, Absolute, Percent) for the casts. Names
            /// must not change, because XmlSerializer writes enum members by name into saved
            /// layouts.
            /// </summary>
            Automatique,
            Absolue,
            Pourcentage
        } 

    }
}
