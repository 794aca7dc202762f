namespace FreeMultiPosteTV.TVListings
{
  partial class GuideTV
  {
    /// <summary> 
    /// Variable nécessaire au concepteur.
    /// </summary>
    private System.ComponentModel.IContainer components;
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
    private System.Windows.Forms.ToolStripMenuItem détailsDuProgrammeToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
    private System.Windows.Forms.ContextMenuStrip CMS_MenuApres;
    private System.Windows.Forms.ToolStripMenuItem détailsDuProgrammeToolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
    private System.Windows.Forms.ToolStripMenuItem programmeUnEnregistrementToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
    private System.Windows.Forms.ContextMenuStrip CMS_MenuAvant;
    private System.Windows.Forms.ToolStripMenuItem détailsDuProgrammeToolStripMenuItem2;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
    private System.Windows.Forms.ContextMenuStrip CMS_MenuVide;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
    private QuadeVan.BalloonTip BT_DetailsProgramme;
    private System.Windows.Forms.Button CMD_Avant;
    private System.Windows.Forms.Button CMD_JourAvant;
    private System.Windows.Forms.Button CMD_JourApres;
    private System.Windows.Forms.Button CMD_Apres;
    private Utils.CustomPanelControl.CustomPanel customPanel1;
    private System.Windows.Forms.Label LBL_Titre;
    private System.Windows.Forms.Button CMD_ChangerGroupeChaines;
    private System.Windows.Forms.ContextMenuStrip CMS_GroupesDeChaines;
    private System.Windows.Forms.ContextMenuStrip CMS_MenuEntete;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
    private System.Windows.Forms.ToolStripMenuItem changerLesCouleursDuGuideTVToolStripMenuItem;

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
      // A discarded guide no longer listens to the TV shows loads.
      if (disposing)
        ManageurGuideTV = null;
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
      this.navigateurGrille1 = new FreeMultiPosteTV.TVListings.NavigateurGrille();
      this.DGV_Chaines = new FreeMultiPosteTV.TVListings.GrilleGuideTV();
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
      this.BT_DetailsProgramme = new QuadeVan.BalloonTip();
      this.CMS_GroupesDeChaines = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.customPanel1 = new FreeMultiPosteTV.Utils.CustomPanelControl.CustomPanel();
      this.CMD_ChangerGroupeChaines = new System.Windows.Forms.Button();
      this.CMD_Avant = new System.Windows.Forms.Button();
      this.CMD_JourAvant = new System.Windows.Forms.Button();
      this.CMD_JourApres = new System.Windows.Forms.Button();
      this.CMD_Apres = new System.Windows.Forms.Button();
      this.LBL_Titre = new System.Windows.Forms.Label();
      this.CMS_MenuEntete = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
      this.changerLesCouleursDuGuideTVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.CMS_Menu.SuspendLayout();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.DGV_Chaines)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chainesChaineBindingSource)).BeginInit();
      this.CMS_MenuApres.SuspendLayout();
      this.CMS_MenuAvant.SuspendLayout();
      this.CMS_MenuVide.SuspendLayout();
      this.customPanel1.SuspendLayout();
      this.CMS_MenuEntete.SuspendLayout();
      this.SuspendLayout();
      // 
      // CMS_Menu
      // 
      this.BT_DetailsProgramme.SetBalloonTipText(this.CMS_Menu, "");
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
      this.lireLaChaineToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
      this.lireLaChaineToolStripMenuItem.Name = "lireLaChaineToolStripMenuItem";
      this.lireLaChaineToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
      this.lireLaChaineToolStripMenuItem.Text = "Lire la chaine";
      this.lireLaChaineToolStripMenuItem.Click += new System.EventHandler(this.lireLaChaineToolStripMenuItem_Click);
      // 
      // enregistrerLePrograToolStripMenuItem
      // 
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
      this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.BT_DetailsProgramme.SetBalloonTipText(this.splitContainer1, "");
      this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
      this.splitContainer1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.splitContainer1.Location = new System.Drawing.Point(17, 38);
      this.splitContainer1.Name = "splitContainer1";
      this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
      // 
      // splitContainer1.Panel1
      // 
      this.BT_DetailsProgramme.SetBalloonTipText(this.splitContainer1.Panel1, "");
      this.splitContainer1.Panel1.Controls.Add(this.navigateurGrille1);
      // 
      // splitContainer1.Panel2
      // 
      this.BT_DetailsProgramme.SetBalloonTipText(this.splitContainer1.Panel2, "");
      this.splitContainer1.Panel2.Controls.Add(this.DGV_Chaines);
      this.splitContainer1.Size = new System.Drawing.Size(445, 308);
      this.splitContainer1.SplitterDistance = 30;
      this.splitContainer1.SplitterWidth = 1;
      this.splitContainer1.TabIndex = 1;
      this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
      // 
      // navigateurGrille1
      // 
      this.navigateurGrille1.BackColor = System.Drawing.SystemColors.AppWorkspace;
      this.BT_DetailsProgramme.SetBalloonTipText(this.navigateurGrille1, "");
      this.navigateurGrille1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.navigateurGrille1.GuideTV = null;
      this.navigateurGrille1.Location = new System.Drawing.Point(0, 0);
      this.navigateurGrille1.Name = "navigateurGrille1";
      this.navigateurGrille1.Size = new System.Drawing.Size(443, 28);
      this.navigateurGrille1.TabIndex = 0;
      // 
      // DGV_Chaines
      // 
      this.DGV_Chaines.AllowUserToAddRows = false;
      this.DGV_Chaines.AllowUserToDeleteRows = false;
      this.DGV_Chaines.AutoGenerateColumns = false;
      this.BT_DetailsProgramme.SetBalloonTipText(this.DGV_Chaines, "Hello !!!");
      this.DGV_Chaines.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.DGV_Chaines.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
      this.DGV_Chaines.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.DGV_Chaines.ColumnHeadersVisible = false;
      // Set before the column joins the grid: Mono checks SelectionMode against the columns at once, not at EndInit.
      this.descriptionDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
      this.DGV_Chaines.Size = new System.Drawing.Size(443, 275);
      this.DGV_Chaines.TabIndex = 0;
      this.DGV_Chaines.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Chaines_CellMouseLeave);
      this.DGV_Chaines.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DGV_Chaines_MouseMove);
      this.DGV_Chaines.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_Chaines_CellMouseMove);
      this.DGV_Chaines.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DGV_Chaines_CellPainting);
      this.DGV_Chaines.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Chaines_CellMouseEnter);
      this.DGV_Chaines.MouseLeave += new System.EventHandler(this.DGV_Chaines_MouseLeave);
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
      // 
      // chainesChaineBindingSource
      // 
      this.chainesChaineBindingSource.DataSource = typeof(global::MediaListMedia);
      // 
      // CMS_MenuApres
      // 
      this.BT_DetailsProgramme.SetBalloonTipText(this.CMS_MenuApres, "");
      this.CMS_MenuApres.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.détailsDuProgrammeToolStripMenuItem1,
            this.toolStripMenuItem6,
            this.toolStripMenuItem2,
            this.programmeUnEnregistrementToolStripMenuItem,
            this.toolStripSeparator1,
            this.toolStripMenuItem5});
      this.CMS_MenuApres.Name = "CMS_Menu";
      this.CMS_MenuApres.Size = new System.Drawing.Size(257, 104);
      // 
      // détailsDuProgrammeToolStripMenuItem1
      // 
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
      this.toolStripMenuItem2.ImageTransparentColor = System.Drawing.Color.Black;
      this.toolStripMenuItem2.Name = "toolStripMenuItem2";
      this.toolStripMenuItem2.Size = new System.Drawing.Size(256, 22);
      this.toolStripMenuItem2.Text = "Lire la chaine";
      this.toolStripMenuItem2.Click += new System.EventHandler(this.lireLaChaineToolStripMenuItem_Click);
      // 
      // programmeUnEnregistrementToolStripMenuItem
      // 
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
      this.toolStripMenuItem5.Name = "toolStripMenuItem5";
      this.toolStripMenuItem5.Size = new System.Drawing.Size(256, 22);
      this.toolStripMenuItem5.Text = "Modifier les paramètres du guide TV";
      this.toolStripMenuItem5.Click += new System.EventHandler(this.modifierLesParamètresToolStripMenuItem_Click);
      // 
      // CMS_MenuAvant
      // 
      this.BT_DetailsProgramme.SetBalloonTipText(this.CMS_MenuAvant, "");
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
      this.toolStripMenuItem7.Name = "toolStripMenuItem7";
      this.toolStripMenuItem7.Size = new System.Drawing.Size(256, 22);
      this.toolStripMenuItem7.Text = "Modifier les paramètres du guide TV";
      this.toolStripMenuItem7.Click += new System.EventHandler(this.modifierLesParamètresToolStripMenuItem_Click);
      // 
      // CMS_MenuVide
      // 
      this.BT_DetailsProgramme.SetBalloonTipText(this.CMS_MenuVide, "");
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
      this.toolStripMenuItem12.Click += new System.EventHandler(this.modifierLesParamètresToolStripMenuItem_Click);
      // 
      // BT_DetailsProgramme
      // 
      this.BT_DetailsProgramme.AnchorSize = new System.Drawing.Size(15, 15);
      this.BT_DetailsProgramme.AutoHideDelay = 0;
      this.BT_DetailsProgramme.BalloonColor = System.Drawing.SystemColors.Info;
      this.BT_DetailsProgramme.BorderColor = System.Drawing.SystemColors.InfoText;
      this.BT_DetailsProgramme.BorderWidth = 1;
      this.BT_DetailsProgramme.Caption = "hello !!!";
      this.BT_DetailsProgramme.CornerRadius = 5;
      this.BT_DetailsProgramme.DelayedHideDelay = 1000;
      this.BT_DetailsProgramme.Enabled = true;
      this.BT_DetailsProgramme.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.BT_DetailsProgramme.HoverDelay = 1000;
      this.BT_DetailsProgramme.Icon = null;
      this.BT_DetailsProgramme.MaxIconSize = new System.Drawing.Size(36, 36);
      this.BT_DetailsProgramme.MaxWidth = 500;
      this.BT_DetailsProgramme.ShowPosition = QuadeVan.BalloonShowPositionEnum.OnMousePointer;
      this.BT_DetailsProgramme.ShowStyle = QuadeVan.BalloonShowStyleEnum.ShowOnMouseHover;
      this.BT_DetailsProgramme.TextColor = System.Drawing.SystemColors.InfoText;
      this.BT_DetailsProgramme.BeforeOpenning += new QuadeVan.BalloonTip.BeforeOpenningDelegate(this.BT_DetailsProgramme_BeforeOpenning);
      // 
      // CMS_GroupesDeChaines
      // 
      this.BT_DetailsProgramme.SetBalloonTipText(this.CMS_GroupesDeChaines, "");
      this.CMS_GroupesDeChaines.Name = "CMS_GroupesDeChaines";
      this.CMS_GroupesDeChaines.Size = new System.Drawing.Size(61, 4);
      this.CMS_GroupesDeChaines.Opening += new System.ComponentModel.CancelEventHandler(this.CMS_GroupesDeChaines_Opening);
      this.CMS_GroupesDeChaines.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.CMS_GroupesDeChaines_ItemClicked);
      // 
      // customPanel1
      // 
      this.customPanel1.BackColor = System.Drawing.Color.Gold;
      this.customPanel1.BackColor2 = System.Drawing.Color.Orange;
      this.BT_DetailsProgramme.SetBalloonTipText(this.customPanel1, "");
      this.customPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.customPanel1.Controls.Add(this.CMD_ChangerGroupeChaines);
      this.customPanel1.Controls.Add(this.CMD_Avant);
      this.customPanel1.Controls.Add(this.CMD_JourAvant);
      this.customPanel1.Controls.Add(this.CMD_JourApres);
      this.customPanel1.Controls.Add(this.CMD_Apres);
      this.customPanel1.Controls.Add(this.LBL_Titre);
      this.customPanel1.Curvature = 19;
      this.customPanel1.CurveMode = FreeMultiPosteTV.Utils.CustomPanelControl.CornerCurveMode.TopLeft_TopRight_BottomLeft;
      this.customPanel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.customPanel1.GradientMode = FreeMultiPosteTV.Utils.CustomPanelControl.LinearGradientMode.Vertical;
      this.customPanel1.Location = new System.Drawing.Point(0, 0);
      this.customPanel1.Name = "customPanel1";
      this.customPanel1.Size = new System.Drawing.Size(462, 39);
      this.customPanel1.TabIndex = 5;
      // 
      // CMD_ChangerGroupeChaines
      // 
      this.CMD_ChangerGroupeChaines.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.BT_DetailsProgramme.SetBalloonTipText(this.CMD_ChangerGroupeChaines, "");
      this.CMD_ChangerGroupeChaines.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
      this.CMD_ChangerGroupeChaines.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CMD_ChangerGroupeChaines.Location = new System.Drawing.Point(440, 10);
      this.CMD_ChangerGroupeChaines.Name = "CMD_ChangerGroupeChaines";
      this.CMD_ChangerGroupeChaines.Size = new System.Drawing.Size(16, 23);
      this.CMD_ChangerGroupeChaines.TabIndex = 7;
      this.CMD_ChangerGroupeChaines.Text = "v";
      this.CMD_ChangerGroupeChaines.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.CMD_ChangerGroupeChaines.UseVisualStyleBackColor = true;
      this.CMD_ChangerGroupeChaines.Click += new System.EventHandler(this.CMD_ChangerGroupeChaines_Click);
      // 
      // CMD_Avant
      // 
      this.CMD_Avant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.BT_DetailsProgramme.SetBalloonTipText(this.CMD_Avant, "");
      this.CMD_Avant.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
      this.CMD_Avant.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CMD_Avant.Location = new System.Drawing.Point(353, 10);
      this.CMD_Avant.Name = "CMD_Avant";
      this.CMD_Avant.Size = new System.Drawing.Size(27, 23);
      this.CMD_Avant.TabIndex = 2;
      this.CMD_Avant.Text = "<";
      this.CMD_Avant.UseVisualStyleBackColor = true;
      this.CMD_Avant.Click += new System.EventHandler(this.CMD_Avant_Click);
      // 
      // CMD_JourAvant
      // 
      this.CMD_JourAvant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.BT_DetailsProgramme.SetBalloonTipText(this.CMD_JourAvant, "");
      this.CMD_JourAvant.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
      this.CMD_JourAvant.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CMD_JourAvant.Location = new System.Drawing.Point(326, 10);
      this.CMD_JourAvant.Name = "CMD_JourAvant";
      this.CMD_JourAvant.Size = new System.Drawing.Size(27, 23);
      this.CMD_JourAvant.TabIndex = 2;
      this.CMD_JourAvant.Text = "<<";
      this.CMD_JourAvant.UseVisualStyleBackColor = true;
      this.CMD_JourAvant.Click += new System.EventHandler(this.CMD_JourAvant_Click);
      // 
      // CMD_JourApres
      // 
      this.CMD_JourApres.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.BT_DetailsProgramme.SetBalloonTipText(this.CMD_JourApres, "");
      this.CMD_JourApres.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
      this.CMD_JourApres.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CMD_JourApres.Location = new System.Drawing.Point(407, 10);
      this.CMD_JourApres.Name = "CMD_JourApres";
      this.CMD_JourApres.Size = new System.Drawing.Size(27, 23);
      this.CMD_JourApres.TabIndex = 2;
      this.CMD_JourApres.Text = ">>";
      this.CMD_JourApres.UseVisualStyleBackColor = true;
      this.CMD_JourApres.Click += new System.EventHandler(this.CMD_JourApres_Click);
      // 
      // CMD_Apres
      // 
      this.CMD_Apres.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.BT_DetailsProgramme.SetBalloonTipText(this.CMD_Apres, "");
      this.CMD_Apres.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
      this.CMD_Apres.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CMD_Apres.Location = new System.Drawing.Point(380, 10);
      this.CMD_Apres.Name = "CMD_Apres";
      this.CMD_Apres.Size = new System.Drawing.Size(27, 23);
      this.CMD_Apres.TabIndex = 2;
      this.CMD_Apres.Text = ">";
      this.CMD_Apres.UseVisualStyleBackColor = true;
      this.CMD_Apres.Click += new System.EventHandler(this.CMD_Apres_Click);
      // 
      // LBL_Titre
      // 
      this.LBL_Titre.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.BT_DetailsProgramme.SetBalloonTipText(this.LBL_Titre, "");
      this.LBL_Titre.ContextMenuStrip = this.CMS_MenuEntete;
      this.LBL_Titre.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LBL_Titre.ForeColor = System.Drawing.Color.White;
      this.LBL_Titre.Location = new System.Drawing.Point(5, 0);
      this.LBL_Titre.Name = "LBL_Titre";
      this.LBL_Titre.Size = new System.Drawing.Size(454, 39);
      this.LBL_Titre.TabIndex = 6;
      this.LBL_Titre.Text = "Guide TV";
      this.LBL_Titre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // CMS_MenuEntete
      // 
      this.BT_DetailsProgramme.SetBalloonTipText(this.CMS_MenuEntete, "");
      this.CMS_MenuEntete.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem9,
            this.changerLesCouleursDuGuideTVToolStripMenuItem});
      this.CMS_MenuEntete.Name = "CMS_MenuEntete";
      this.CMS_MenuEntete.Size = new System.Drawing.Size(257, 48);
      // 
      // toolStripMenuItem9
      // 
      this.toolStripMenuItem9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem9.Image")));
      this.toolStripMenuItem9.Name = "toolStripMenuItem9";
      this.toolStripMenuItem9.Size = new System.Drawing.Size(256, 22);
      this.toolStripMenuItem9.Text = "Modifier les paramètres du guide TV";
      this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
      // 
      // changerLesCouleursDuGuideTVToolStripMenuItem
      // 
      this.changerLesCouleursDuGuideTVToolStripMenuItem.Name = "changerLesCouleursDuGuideTVToolStripMenuItem";
      this.changerLesCouleursDuGuideTVToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
      this.changerLesCouleursDuGuideTVToolStripMenuItem.Text = "Changer les couleurs du Guide TV";
      this.changerLesCouleursDuGuideTVToolStripMenuItem.Click += new System.EventHandler(this.changerLesCouleursDuGuideTVToolStripMenuItem_Click);
      // 
      // GuideTV
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BT_DetailsProgramme.SetBalloonTipText(this, "");
      this.Controls.Add(this.splitContainer1);
      this.Controls.Add(this.customPanel1);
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
      this.customPanel1.ResumeLayout(false);
      this.CMS_MenuEntete.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

  }
}
