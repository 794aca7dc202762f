namespace FreeMultiPosteTV.AudienceFreebox
{
    partial class GrilleAudienceFreebox
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GrilleAudienceFreebox));
            this.DataGridView = new System.Windows.Forms.DataGridView();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CMS_Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.détailDuProgrammeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.regarderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.regarderDansPiPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.audience15ChannelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.BGW_TelechargementAudience = new System.ComponentModel.BackgroundWorker();
            this.TimerRafraichirListe = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView)).BeginInit();
            this.CMS_Menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.audience15ChannelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // DataGridView
            // 
            this.DataGridView.AllowUserToAddRows = false;
            this.DataGridView.AllowUserToDeleteRows = false;
            this.DataGridView.AllowUserToResizeRows = false;
            this.DataGridView.AutoGenerateColumns = false;
            this.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView.ColumnHeadersVisible = false;
            this.DataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn});
            this.DataGridView.ContextMenuStrip = this.CMS_Menu;
            this.DataGridView.DataSource = this.audience15ChannelBindingSource;
            this.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.DataGridView.MultiSelect = false;
            this.DataGridView.Name = "DataGridView";
            this.DataGridView.ReadOnly = true;
            this.DataGridView.RowHeadersVisible = false;
            this.DataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridView.Size = new System.Drawing.Size(295, 299);
            this.DataGridView.TabIndex = 0;
            this.DataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellClick);
            this.DataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellDoubleClick_1);
            this.DataGridView.MouseEnter += new System.EventHandler(this.DataGridView_MouseEnter);
            this.DataGridView.Paint += new System.Windows.Forms.PaintEventHandler(this.DataGridView_Paint);
            this.DataGridView.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DataGridView_CellPainting);
            this.DataGridView.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellMouseEnter);
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "name";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // CMS_Menu
            // 
            this.CMS_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.détailDuProgrammeToolStripMenuItem,
            this.toolStripMenuItem1,
            this.regarderToolStripMenuItem,
            this.regarderDansPiPToolStripMenuItem});
            this.CMS_Menu.Name = "contextMenuStrip1";
            this.CMS_Menu.Size = new System.Drawing.Size(185, 76);
            // 
            // détailDuProgrammeToolStripMenuItem
            // 
            this.détailDuProgrammeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("détailDuProgrammeToolStripMenuItem.Image")));
            this.détailDuProgrammeToolStripMenuItem.Name = "détailDuProgrammeToolStripMenuItem";
            this.détailDuProgrammeToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.détailDuProgrammeToolStripMenuItem.Text = "Détail du programme";
            this.détailDuProgrammeToolStripMenuItem.Click += new System.EventHandler(this.détailDuProgrammeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(181, 6);
            // 
            // regarderToolStripMenuItem
            // 
            this.regarderToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("regarderToolStripMenuItem.Image")));
            this.regarderToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.regarderToolStripMenuItem.Name = "regarderToolStripMenuItem";
            this.regarderToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.regarderToolStripMenuItem.Text = "Regarder";
            this.regarderToolStripMenuItem.Click += new System.EventHandler(this.regarderToolStripMenuItem_Click);
            // 
            // regarderDansPiPToolStripMenuItem
            // 
            this.regarderDansPiPToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("regarderDansPiPToolStripMenuItem.Image")));
            this.regarderDansPiPToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.regarderDansPiPToolStripMenuItem.Name = "regarderDansPiPToolStripMenuItem";
            this.regarderDansPiPToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.regarderDansPiPToolStripMenuItem.Text = "Regarder dans PiP";
            this.regarderDansPiPToolStripMenuItem.Click += new System.EventHandler(this.regarderDansPiPToolStripMenuItem_Click);
            // 
            // audience15ChannelBindingSource
            // 
            this.audience15ChannelBindingSource.DataSource = typeof(audience15Channel);
            // 
            // BGW_TelechargementAudience
            // 
            this.BGW_TelechargementAudience.WorkerSupportsCancellation = true;
            this.BGW_TelechargementAudience.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BGW_TelechargementAudience_DoWork);
            this.BGW_TelechargementAudience.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BGW_TelechargementAudience_RunWorkerCompleted);
            // 
            // TimerRafraichirListe
            // 
            this.TimerRafraichirListe.Interval = 60000;
            this.TimerRafraichirListe.Tick += new System.EventHandler(this.TimerRafraichirListe_Tick);
            // 
            // GrilleAudienceFreebox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DataGridView);
            this.Name = "GrilleAudienceFreebox";
            this.Size = new System.Drawing.Size(295, 299);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView)).EndInit();
            this.CMS_Menu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.audience15ChannelBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView DataGridView;
        private System.ComponentModel.BackgroundWorker BGW_TelechargementAudience;
        private System.Windows.Forms.BindingSource audience15ChannelBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.Timer TimerRafraichirListe;
        private System.Windows.Forms.ContextMenuStrip CMS_Menu;
        private System.Windows.Forms.ToolStripMenuItem détailDuProgrammeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem regarderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem regarderDansPiPToolStripMenuItem;
    }
}
