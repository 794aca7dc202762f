namespace FreeMultiPosteTV.ControlPanel.MediaListControlPanel
{
    partial class MediaListControlPanel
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

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CMS_Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TSB_DetailedTVShow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.TSB_Watch = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_WatchInPiP = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.TSB_ManageMediaListMnu = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_ModifyMedia = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_DeleteMedia = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.TSB_AddMedia = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_ManageMediaList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.TSB_AddToFavorite = new System.Windows.Forms.ToolStripMenuItem();
            this.BW_ChargerImages = new System.ComponentModel.BackgroundWorker();
            this.DataGridView = new FreeMultiPosteTV.Utils.DataGridViewEx();
            this.ChannelsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CMS_Menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // CMS_Menu
            // 
            this.CMS_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_DetailedTVShow,
            this.toolStripMenuItem2,
            this.TSB_Watch,
            this.TSB_WatchInPiP,
            this.toolStripMenuItem4,
            this.TSB_ManageMediaListMnu,
            this.toolStripMenuItem3,
            this.TSB_AddToFavorite});
            this.CMS_Menu.Name = "contextMenuStrip1";
            this.CMS_Menu.Size = new System.Drawing.Size(308, 132);
            this.CMS_Menu.Opening += new System.ComponentModel.CancelEventHandler(this.CMS_Menu_Opening);
            // 
            // TSB_DetailedTVShow
            // 
            this.TSB_DetailedTVShow.Name = "TSB_DetailedTVShow";
            this.TSB_DetailedTVShow.Size = new System.Drawing.Size(307, 22);
            this.TSB_DetailedTVShow.Text = "Détail du programme";
            this.TSB_DetailedTVShow.Click += new System.EventHandler(this.TSB_DetailedTVShow_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(304, 6);
            // 
            // TSB_Watch
            // 
            this.TSB_Watch.ImageTransparentColor = System.Drawing.Color.Black;
            this.TSB_Watch.Name = "TSB_Watch";
            this.TSB_Watch.Size = new System.Drawing.Size(307, 22);
            this.TSB_Watch.Text = "Regarder";
            this.TSB_Watch.Click += new System.EventHandler(this.regarderToolStripMenuItem_Click);
            // 
            // TSB_WatchInPiP
            // 
            this.TSB_WatchInPiP.ImageTransparentColor = System.Drawing.Color.White;
            this.TSB_WatchInPiP.Name = "TSB_WatchInPiP";
            this.TSB_WatchInPiP.Size = new System.Drawing.Size(307, 22);
            this.TSB_WatchInPiP.Text = "Regarder dans un nouveau PiP";
            this.TSB_WatchInPiP.Click += new System.EventHandler(this.regarderDansPiPToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(304, 6);
            // 
            // TSB_ManageMediaListMnu
            // 
            this.TSB_ManageMediaListMnu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_ModifyMedia,
            this.TSB_DeleteMedia,
            this.toolStripMenuItem1,
            this.TSB_AddMedia,
            this.TSB_ManageMediaList});
            this.TSB_ManageMediaListMnu.Name = "TSB_ManageMediaListMnu";
            this.TSB_ManageMediaListMnu.Size = new System.Drawing.Size(307, 22);
            this.TSB_ManageMediaListMnu.Text = "Modifier ce groupe de chaînes";
            // 
            // TSB_ModifyMedia
            // 
            this.TSB_ModifyMedia.Name = "TSB_ModifyMedia";
            this.TSB_ModifyMedia.Size = new System.Drawing.Size(248, 22);
            this.TSB_ModifyMedia.Text = "Modifier la chaîne selectionnée";
            this.TSB_ModifyMedia.Click += new System.EventHandler(this.modifierCetteChaîneToolStripMenuItem_Click);
            // 
            // TSB_DeleteMedia
            // 
            this.TSB_DeleteMedia.Name = "TSB_DeleteMedia";
            this.TSB_DeleteMedia.Size = new System.Drawing.Size(248, 22);
            this.TSB_DeleteMedia.Text = "Supprimer la chaîne selectionnée";
            this.TSB_DeleteMedia.Click += new System.EventHandler(this.supprimerLaChaîneSelectionnéeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(245, 6);
            // 
            // TSB_AddMedia
            // 
            this.TSB_AddMedia.Name = "TSB_AddMedia";
            this.TSB_AddMedia.Size = new System.Drawing.Size(248, 22);
            this.TSB_AddMedia.Text = "Ajouter une chaîne";
            this.TSB_AddMedia.Click += new System.EventHandler(this.ajouterUneChaîneToolStripMenuItem_Click);
            // 
            // TSB_ManageMediaList
            // 
            this.TSB_ManageMediaList.Name = "TSB_ManageMediaList";
            this.TSB_ManageMediaList.Size = new System.Drawing.Size(248, 22);
            this.TSB_ManageMediaList.Text = "Gérer ce groupe de chaînes";
            this.TSB_ManageMediaList.Click += new System.EventHandler(this.gérerCeGroupeDeChaînesToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(304, 6);
            // 
            // TSB_AddToFavorite
            // 
            this.TSB_AddToFavorite.Name = "TSB_AddToFavorite";
            this.TSB_AddToFavorite.Size = new System.Drawing.Size(307, 22);
            this.TSB_AddToFavorite.Text = "Copier cette chaîne dans le groupe \"Favoris\"";
            this.TSB_AddToFavorite.Click += new System.EventHandler(this.copierCetteChaîneDansLeGroupeFavorisToolStripMenuItem_Click);
            // 
            // BW_ChargerImages
            // 
            this.BW_ChargerImages.WorkerSupportsCancellation = true;
            this.BW_ChargerImages.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BW_ChargerImages_DoWork);
            this.BW_ChargerImages.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BW_ChargerImages_RunWorkerCompleted);
            // 
            // DataGridView
            // 
            this.DataGridView.AllowUserToAddRows = false;
            this.DataGridView.AllowUserToDeleteRows = false;
            this.DataGridView.AllowUserToResizeColumns = false;
            this.DataGridView.AllowUserToResizeRows = false;
            this.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView.ColumnHeadersVisible = false;
            this.DataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ChannelsColumn});
            this.DataGridView.ContextMenuStrip = this.CMS_Menu;
            this.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridView.FocusOnMouseOver = true;
            this.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.DataGridView.MultiSelect = false;
            this.DataGridView.Name = "DataGridView";
            this.DataGridView.ReadOnly = true;
            this.DataGridView.RowHeadersVisible = false;
            this.DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridView.Size = new System.Drawing.Size(389, 439);
            this.DataGridView.TabIndex = 0;
            this.DataGridView.VirtualMode = true;
            this.DataGridView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridView_CellMouseClick);
            this.DataGridView.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellMouseLeave);
            this.DataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellDoubleClick);
            this.DataGridView.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridView_CellMouseMove);
            this.DataGridView.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellMouseEnter);
            this.DataGridView.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DataGridView_CellPainting);
            this.DataGridView.BeforeRowSelection += new FreeMultiPosteTV.Utils.DataGridViewEx.BeforeRowSelectionDelegate(this.DataGridView_BeforeRowSelection);
            // 
            // ChannelsColumn
            // 
            this.ChannelsColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ChannelsColumn.HeaderText = "Channels";
            this.ChannelsColumn.Name = "ChannelsColumn";
            this.ChannelsColumn.ReadOnly = true;
            this.ChannelsColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ChannelsColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MediaListControlPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DataGridView);
            this.Name = "MediaListControlPanel";
            this.Size = new System.Drawing.Size(389, 439);
            this.CMS_Menu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected global::FreeMultiPosteTV.Utils.DataGridViewEx DataGridView;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn ChannelsColumn;
        internal global::System.Windows.Forms.ContextMenuStrip CMS_Menu;
        internal global::System.Windows.Forms.ToolStripMenuItem TSB_DetailedTVShow;
        internal global::System.Windows.Forms.ToolStripMenuItem TSB_Watch;
        internal global::System.Windows.Forms.ToolStripMenuItem TSB_WatchInPiP;
        private global::System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        internal global::System.Windows.Forms.ToolStripMenuItem TSB_ManageMediaListMnu;
        internal global::System.Windows.Forms.ToolStripMenuItem TSB_AddMedia;
        internal global::System.Windows.Forms.ToolStripMenuItem TSB_DeleteMedia;
        internal global::System.Windows.Forms.ToolStripMenuItem TSB_ManageMediaList;
        internal global::System.Windows.Forms.ToolStripMenuItem TSB_ModifyMedia;
        private global::System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        internal global::System.Windows.Forms.ToolStripMenuItem TSB_AddToFavorite;
        private global::System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private global::System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private global::System.ComponentModel.BackgroundWorker BW_ChargerImages;
    }
}
