namespace FreeMultiPosteTV.GuideTV
{
    partial class GuideTV
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GuideTV));
            this.CMS_Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.détailsDuProgrammeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.lireLaChaineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enregistrerLePrograToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.modifierLesParamètresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Rafraichissement = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.navigateurGrille1 = new FreeMultiPosteTV.GuideTV.NavigateurGrille();
            this.DGV_Chaines = new FreeMultiPosteTV.GuideTV.GrilleGuideTV();
            this.descriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chainesChaineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CMS_MenuApres = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.détailsDuProgrammeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.programmeUnEnregistrementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.CMS_MenuAvant = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.détailsDuProgrammeToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.CMS_MenuVide = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.CMS_Menu.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Chaines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chainesChaineBindingSource)).BeginInit();
            this.CMS_MenuApres.SuspendLayout();
            this.CMS_MenuAvant.SuspendLayout();
            this.CMS_MenuVide.SuspendLayout();
            this.SuspendLayout();
            // 
            // CMS_Menu
            // 
            this.CMS_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.détailsDuProgrammeToolStripMenuItem,
            this.toolStripMenuItem4,
            this.lireLaChaineToolStripMenuItem,
            this.enregistrerLePrograToolStripMenuItem,
            this.toolStripMenuItem1,
            this.modifierLesParamètresToolStripMenuItem});
            this.CMS_Menu.Name = "CMS_Menu";
            this.CMS_Menu.Size = new System.Drawing.Size(264, 104);
            // 
            // détailsDuProgrammeToolStripMenuItem
            // 
            this.détailsDuProgrammeToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.programme_chaine;
            this.détailsDuProgrammeToolStripMenuItem.Name = "détailsDuProgrammeToolStripMenuItem";
            this.détailsDuProgrammeToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.détailsDuProgrammeToolStripMenuItem.Text = "Détails du programme";
            this.détailsDuProgrammeToolStripMenuItem.Click += new System.EventHandler(this.détailsDuProgrammeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(260, 6);
            // 
            // lireLaChaineToolStripMenuItem
            // 
            this.lireLaChaineToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.voir;
            this.lireLaChaineToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.lireLaChaineToolStripMenuItem.Name = "lireLaChaineToolStripMenuItem";
            this.lireLaChaineToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.lireLaChaineToolStripMenuItem.Text = "Lire la chaine";
            this.lireLaChaineToolStripMenuItem.Click += new System.EventHandler(this.lireLaChaineToolStripMenuItem_Click);
            // 
            // enregistrerLePrograToolStripMenuItem
            // 
            this.enregistrerLePrograToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.enregistrement_sans_pause;
            this.enregistrerLePrograToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.enregistrerLePrograToolStripMenuItem.Name = "enregistrerLePrograToolStripMenuItem";
            this.enregistrerLePrograToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.enregistrerLePrograToolStripMenuItem.Text = "Enregistrer le programme maintenant";
            this.enregistrerLePrograToolStripMenuItem.Click += new System.EventHandler(this.enregistrerLePrograToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(260, 6);
            // 
            // modifierLesParamètresToolStripMenuItem
            // 
            this.modifierLesParamètresToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.proprietes_guideTV;
            this.modifierLesParamètresToolStripMenuItem.Name = "modifierLesParamètresToolStripMenuItem";
            this.modifierLesParamètresToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.modifierLesParamètresToolStripMenuItem.Text = "Modifier les paramètres du guide TV";
            this.modifierLesParamètresToolStripMenuItem.Click += new System.EventHandler(this.modifierLesParamètresToolStripMenuItem_Click);
            // 
            // Rafraichissement
            // 
            this.Rafraichissement.Interval = 60000;
            this.Rafraichissement.Tick += new System.EventHandler(this.Rafraichissement_Tick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.navigateurGrille1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.DGV_Chaines);
            this.splitContainer1.Size = new System.Drawing.Size(462, 346);
            this.splitContainer1.SplitterDistance = 30;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 1;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // navigateurGrille1
            // 
            this.navigateurGrille1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.navigateurGrille1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigateurGrille1.GuideTV = null;
            this.navigateurGrille1.Location = new System.Drawing.Point(0, 0);
            this.navigateurGrille1.Name = "navigateurGrille1";
            this.navigateurGrille1.Size = new System.Drawing.Size(462, 30);
            this.navigateurGrille1.TabIndex = 0;
            // 
            // DGV_Chaines
            // 
            this.DGV_Chaines.AllowUserToAddRows = false;
            this.DGV_Chaines.AllowUserToDeleteRows = false;
            this.DGV_Chaines.AutoGenerateColumns = false;
            this.DGV_Chaines.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DGV_Chaines.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.DGV_Chaines.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Chaines.ColumnHeadersVisible = false;
            this.DGV_Chaines.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descriptionDataGridViewTextBoxColumn});
            this.DGV_Chaines.ContextMenuStrip = this.CMS_Menu;
            this.DGV_Chaines.DataSource = this.chainesChaineBindingSource;
            this.DGV_Chaines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Chaines.Location = new System.Drawing.Point(0, 0);
            this.DGV_Chaines.MultiSelect = false;
            this.DGV_Chaines.Name = "DGV_Chaines";
            this.DGV_Chaines.ReadOnly = true;
            this.DGV_Chaines.RowHeadersVisible = false;
            this.DGV_Chaines.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DGV_Chaines.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Chaines.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DGV_Chaines.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.ColumnHeaderSelect;
            this.DGV_Chaines.ShowCellToolTips = false;
            this.DGV_Chaines.Size = new System.Drawing.Size(462, 315);
            this.DGV_Chaines.TabIndex = 0;
            this.DGV_Chaines.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Chaines_CellMouseLeave);
            this.DGV_Chaines.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_Chaines_CellMouseMove);
            this.DGV_Chaines.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DGV_Chaines_CellPainting);
            this.DGV_Chaines.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DGV_Chaines_MouseClick);
            this.DGV_Chaines.MouseLeave += new System.EventHandler(this.DGV_Chaines_MouseLeave);
            this.DGV_Chaines.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_Chaines_CellMouseClick);
            this.DGV_Chaines.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DGV_Chaines_MouseUp);
            // 
            // descriptionDataGridViewTextBoxColumn
            // 
            this.descriptionDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descriptionDataGridViewTextBoxColumn.DataPropertyName = "Description";
            this.descriptionDataGridViewTextBoxColumn.HeaderText = "Description";
            this.descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
            this.descriptionDataGridViewTextBoxColumn.ReadOnly = true;
            this.descriptionDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.descriptionDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // chainesChaineBindingSource
            // 
            this.chainesChaineBindingSource.DataSource = typeof(FreeMultiPosteTV.GuideTV.ChainesChaine);
            // 
            // CMS_MenuApres
            // 
            this.CMS_MenuApres.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.détailsDuProgrammeToolStripMenuItem1,
            this.toolStripMenuItem6,
            this.toolStripMenuItem2,
            this.programmeUnEnregistrementToolStripMenuItem,
            this.toolStripSeparator1,
            this.toolStripMenuItem5});
            this.CMS_MenuApres.Name = "CMS_Menu";
            this.CMS_MenuApres.Size = new System.Drawing.Size(257, 126);
            // 
            // détailsDuProgrammeToolStripMenuItem1
            // 
            this.détailsDuProgrammeToolStripMenuItem1.Image = global::FreeMultiPosteTV.Properties.Resources.programme_chaine;
            this.détailsDuProgrammeToolStripMenuItem1.Name = "détailsDuProgrammeToolStripMenuItem1";
            this.détailsDuProgrammeToolStripMenuItem1.Size = new System.Drawing.Size(256, 22);
            this.détailsDuProgrammeToolStripMenuItem1.Text = "Détails du programme";
            this.détailsDuProgrammeToolStripMenuItem1.Click += new System.EventHandler(this.détailsDuProgrammeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(253, 6);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = global::FreeMultiPosteTV.Properties.Resources.voir;
            this.toolStripMenuItem2.ImageTransparentColor = System.Drawing.Color.Black;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(256, 22);
            this.toolStripMenuItem2.Text = "Lire la chaine";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.lireLaChaineToolStripMenuItem_Click);
            // 
            // programmeUnEnregistrementToolStripMenuItem
            // 
            this.programmeUnEnregistrementToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.programme_enregistement;
            this.programmeUnEnregistrementToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.programmeUnEnregistrementToolStripMenuItem.Name = "programmeUnEnregistrementToolStripMenuItem";
            this.programmeUnEnregistrementToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.programmeUnEnregistrementToolStripMenuItem.Text = "Programmer un enregistrement";
            this.programmeUnEnregistrementToolStripMenuItem.Click += new System.EventHandler(this.programmeUnEnregistrementToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(253, 6);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Image = global::FreeMultiPosteTV.Properties.Resources.proprietes_guideTV;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(256, 22);
            this.toolStripMenuItem5.Text = "Modifier les paramètres du guide TV";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.modifierLesParamètresToolStripMenuItem_Click);
            // 
            // CMS_MenuAvant
            // 
            this.CMS_MenuAvant.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.détailsDuProgrammeToolStripMenuItem2,
            this.toolStripSeparator2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem8,
            this.toolStripMenuItem7});
            this.CMS_MenuAvant.Name = "CMS_Menu";
            this.CMS_MenuAvant.Size = new System.Drawing.Size(257, 82);
            // 
            // détailsDuProgrammeToolStripMenuItem2
            // 
            this.détailsDuProgrammeToolStripMenuItem2.Image = global::FreeMultiPosteTV.Properties.Resources.programme_chaine;
            this.détailsDuProgrammeToolStripMenuItem2.Name = "détailsDuProgrammeToolStripMenuItem2";
            this.détailsDuProgrammeToolStripMenuItem2.Size = new System.Drawing.Size(256, 22);
            this.détailsDuProgrammeToolStripMenuItem2.Text = "Détails du programme";
            this.détailsDuProgrammeToolStripMenuItem2.Click += new System.EventHandler(this.détailsDuProgrammeToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(253, 6);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = global::FreeMultiPosteTV.Properties.Resources.voir;
            this.toolStripMenuItem3.ImageTransparentColor = System.Drawing.Color.Black;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(256, 22);
            this.toolStripMenuItem3.Text = "Lire la chaine";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.lireLaChaineToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(253, 6);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Image = global::FreeMultiPosteTV.Properties.Resources.proprietes_guideTV;
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(256, 22);
            this.toolStripMenuItem7.Text = "Modifier les paramètres du guide TV";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.modifierLesParamètresToolStripMenuItem_Click);
            // 
            // CMS_MenuVide
            // 
            this.CMS_MenuVide.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem10,
            this.toolStripSeparator4,
            this.toolStripMenuItem12});
            this.CMS_MenuVide.Name = "CMS_Menu";
            this.CMS_MenuVide.Size = new System.Drawing.Size(257, 54);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem10.Image")));
            this.toolStripMenuItem10.ImageTransparentColor = System.Drawing.Color.Black;
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(256, 22);
            this.toolStripMenuItem10.Text = "Lire la chaine";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(253, 6);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem12.Image")));
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(256, 22);
            this.toolStripMenuItem12.Text = "Modifier les paramètres du guide TV";
            // 
            // GuideTV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "GuideTV";
            this.Size = new System.Drawing.Size(462, 346);
            this.CMS_Menu.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Chaines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chainesChaineBindingSource)).EndInit();
            this.CMS_MenuApres.ResumeLayout(false);
            this.CMS_MenuAvant.ResumeLayout(false);
            this.CMS_MenuVide.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private GrilleGuideTV DGV_Chaines;
        private System.Windows.Forms.BindingSource chainesChaineBindingSource;
        private System.Windows.Forms.Timer Rafraichissement;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private NavigateurGrille navigateurGrille1;
        private System.Windows.Forms.DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
        private System.Windows.Forms.ContextMenuStrip CMS_Menu;
        private System.Windows.Forms.ToolStripMenuItem modifierLesParamètresToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lireLaChaineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enregistrerLePrograToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip CMS_MenuApres;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem programmeUnEnregistrementToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ContextMenuStrip CMS_MenuAvant;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem détailsDuProgrammeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem détailsDuProgrammeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem détailsDuProgrammeToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ContextMenuStrip CMS_MenuVide;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
    }
}
