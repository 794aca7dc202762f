namespace FreeMultiPosteTV.MediaManager.UI
{
    partial class FRM_GestionDUnGroupeDeChaines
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_GestionDUnGroupeDeChaines));
            this.ajouterDesChaînesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ajouterUneChaineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajouterUneChaîneDuneCarteDacquisitionVidéoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editerUneChaîneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editerLaChaîneSélectionnéeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supprimerDesChaînesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supprimerLesChaînesSelectionnéeqToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajouterDesChaînesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chaînesFreeboxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webTVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webRadioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webCamToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.assistantsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.générerLesNumérosDeCanalDeChaqueChaînesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.générerLesNuméroDeCanalÀPartirDeLaChaîneSélectionneAvecCommeDébutUnNombreDonnéeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TXT_NomGroupe = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CMD_Haut = new System.Windows.Forms.Button();
            this.CMD_Bas = new System.Windows.Forms.Button();
            this.CMD_Annuler = new System.Windows.Forms.Button();
            this.CMD_Ajouter = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.TXT_Image = new System.Windows.Forms.TextBox();
            this.PB_Image = new System.Windows.Forms.PictureBox();
            this.CMD_ParcourirImage = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.CMD_ToutDeselectionner = new System.Windows.Forms.Button();
            this.CMD_Toutselectionner = new System.Windows.Forms.Button();
            this.CMD_AjouterChaines = new System.Windows.Forms.Button();
            this.CMD_ImporterChaines = new System.Windows.Forms.Button();
            this.CMD_Supprimer = new System.Windows.Forms.Button();
            this.CMD_Canaux = new System.Windows.Forms.Button();
            this.CMS_AjouterChaines = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ajouterUneChaînePersonnaliséeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CMS_ImporterChaines = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.importerDesChaînesDeLaFreeboxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importerDesRadiosDeLaFreeboxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.importerDesChaînesDeLaNeufboxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.importerLesChaîneDuBouquetTVOrangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.importerDesWebTVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importerDesWebRadioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importerDesWebcamToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.importerDesWebTVwwwTVFreePlayerorgToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importerDesWebRadiowwwTvFreePlayerorgToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.importerUnFichierM3UToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importerUnFichierZipContenantDesFichiersM3UToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importerDepuisUnFichierXMLTVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CMS_Canaux = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.regénérerDesNuméroDeCanalPourToutesLesChaînesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.générerDesNumérosDeCanalPourToutesLesChaînesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.générerDesNumérosCanalÀPartirDeLaChaîneSelectionnéeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.CMD_Modifier = new System.Windows.Forms.Button();
            this.openFileDialogImportateurZipM3U = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialogImportateurXMLTV = new System.Windows.Forms.OpenFileDialog();
            this.TC_MediaListSources = new System.Windows.Forms.TabControl();
            this.TP_Static = new System.Windows.Forms.TabPage();
            this.ListeChainesSimple = new ListeChainesSimple();
            this.TP_Dynamic = new System.Windows.Forms.TabPage();
            this.CB_SortDirection = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.CB_SortBy = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.TXT_Filters = new System.Windows.Forms.TextBox();
            this.CMD_ChooseFolderSource = new System.Windows.Forms.Button();
            this.TXT_FolderSource = new System.Windows.Forms.TextBox();
            this.RB_Static = new System.Windows.Forms.RadioButton();
            this.RB_Dynamic = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialogImportateurM3U = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Image)).BeginInit();
            this.CMS_AjouterChaines.SuspendLayout();
            this.CMS_ImporterChaines.SuspendLayout();
            this.CMS_Canaux.SuspendLayout();
            this.TC_MediaListSources.SuspendLayout();
            this.TP_Static.SuspendLayout();
            this.TP_Dynamic.SuspendLayout();
            this.SuspendLayout();
            // 
            // ajouterDesChaînesToolStripMenuItem1
            // 
            this.ajouterDesChaînesToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ajouterUneChaineToolStripMenuItem,
            this.ajouterUneChaîneDuneCarteDacquisitionVidéoToolStripMenuItem});
            this.ajouterDesChaînesToolStripMenuItem1.Name = "ajouterDesChaînesToolStripMenuItem1";
            this.ajouterDesChaînesToolStripMenuItem1.Size = new System.Drawing.Size(114, 20);
            this.ajouterDesChaînesToolStripMenuItem1.Text = "Ajouter des chaînes";
            // 
            // ajouterUneChaineToolStripMenuItem
            // 
            this.ajouterUneChaineToolStripMenuItem.Name = "ajouterUneChaineToolStripMenuItem";
            this.ajouterUneChaineToolStripMenuItem.Size = new System.Drawing.Size(339, 22);
            this.ajouterUneChaineToolStripMenuItem.Text = "Ajouter une chaine";
            // 
            // ajouterUneChaîneDuneCarteDacquisitionVidéoToolStripMenuItem
            // 
            this.ajouterUneChaîneDuneCarteDacquisitionVidéoToolStripMenuItem.Name = "ajouterUneChaîneDuneCarteDacquisitionVidéoToolStripMenuItem";
            this.ajouterUneChaîneDuneCarteDacquisitionVidéoToolStripMenuItem.Size = new System.Drawing.Size(339, 22);
            this.ajouterUneChaîneDuneCarteDacquisitionVidéoToolStripMenuItem.Text = "Ajouter une chaîne d'une carte d'acquisition vidéo";
            // 
            // editerUneChaîneToolStripMenuItem
            // 
            this.editerUneChaîneToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editerLaChaîneSélectionnéeToolStripMenuItem});
            this.editerUneChaîneToolStripMenuItem.Name = "editerUneChaîneToolStripMenuItem";
            this.editerUneChaîneToolStripMenuItem.Size = new System.Drawing.Size(102, 20);
            this.editerUneChaîneToolStripMenuItem.Text = "Editer une chaîne";
            // 
            // editerLaChaîneSélectionnéeToolStripMenuItem
            // 
            this.editerLaChaîneSélectionnéeToolStripMenuItem.Name = "editerLaChaîneSélectionnéeToolStripMenuItem";
            this.editerLaChaîneSélectionnéeToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.editerLaChaîneSélectionnéeToolStripMenuItem.Text = "Editer la chaîne sélectionnée";
            // 
            // supprimerDesChaînesToolStripMenuItem
            // 
            this.supprimerDesChaînesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.supprimerLesChaînesSelectionnéeqToolStripMenuItem});
            this.supprimerDesChaînesToolStripMenuItem.Name = "supprimerDesChaînesToolStripMenuItem";
            this.supprimerDesChaînesToolStripMenuItem.Size = new System.Drawing.Size(126, 20);
            this.supprimerDesChaînesToolStripMenuItem.Text = "Supprimer des chaînes";
            // 
            // supprimerLesChaînesSelectionnéeqToolStripMenuItem
            // 
            this.supprimerLesChaînesSelectionnéeqToolStripMenuItem.Name = "supprimerLesChaînesSelectionnéeqToolStripMenuItem";
            this.supprimerLesChaînesSelectionnéeqToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.supprimerLesChaînesSelectionnéeqToolStripMenuItem.Text = "Supprimer les chaînes sélectionnées";
            // 
            // ajouterDesChaînesToolStripMenuItem
            // 
            this.ajouterDesChaînesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chaînesFreeboxToolStripMenuItem,
            this.webTVToolStripMenuItem,
            this.webRadioToolStripMenuItem,
            this.webCamToolStripMenuItem});
            this.ajouterDesChaînesToolStripMenuItem.Name = "ajouterDesChaînesToolStripMenuItem";
            this.ajouterDesChaînesToolStripMenuItem.Size = new System.Drawing.Size(120, 20);
            this.ajouterDesChaînesToolStripMenuItem.Text = "Importer des chaînes";
            // 
            // chaînesFreeboxToolStripMenuItem
            // 
            this.chaînesFreeboxToolStripMenuItem.Name = "chaînesFreeboxToolStripMenuItem";
            this.chaînesFreeboxToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.chaînesFreeboxToolStripMenuItem.Text = "Ajouter des chaînes Freebox";
            // 
            // webTVToolStripMenuItem
            // 
            this.webTVToolStripMenuItem.Name = "webTVToolStripMenuItem";
            this.webTVToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.webTVToolStripMenuItem.Text = "Ajouter des Web TV";
            // 
            // webRadioToolStripMenuItem
            // 
            this.webRadioToolStripMenuItem.Name = "webRadioToolStripMenuItem";
            this.webRadioToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.webRadioToolStripMenuItem.Text = "Ajouter des Web Radio";
            // 
            // webCamToolStripMenuItem
            // 
            this.webCamToolStripMenuItem.Name = "webCamToolStripMenuItem";
            this.webCamToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.webCamToolStripMenuItem.Text = "Ajouter des Web Cam";
            // 
            // assistantsToolStripMenuItem
            // 
            this.assistantsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.générerLesNumérosDeCanalDeChaqueChaînesToolStripMenuItem,
            this.générerLesNuméroDeCanalÀPartirDeLaChaîneSélectionneAvecCommeDébutUnNombreDonnéeToolStripMenuItem});
            this.assistantsToolStripMenuItem.Name = "assistantsToolStripMenuItem";
            this.assistantsToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.assistantsToolStripMenuItem.Text = "Assistants";
            // 
            // générerLesNumérosDeCanalDeChaqueChaînesToolStripMenuItem
            // 
            this.générerLesNumérosDeCanalDeChaqueChaînesToolStripMenuItem.Name = "générerLesNumérosDeCanalDeChaqueChaînesToolStripMenuItem";
            this.générerLesNumérosDeCanalDeChaqueChaînesToolStripMenuItem.Size = new System.Drawing.Size(603, 22);
            this.générerLesNumérosDeCanalDeChaqueChaînesToolStripMenuItem.Text = "Générer les numéros de canal de chaque chaîne";
            // 
            // générerLesNuméroDeCanalÀPartirDeLaChaîneSélectionneAvecCommeDébutUnNombreDonnéeToolStripMenuItem
            // 
            this.générerLesNuméroDeCanalÀPartirDeLaChaîneSélectionneAvecCommeDébutUnNombreDonnéeToolStripMenuItem.Name = "générerLesNuméroDeCanalÀPartirDeLaChaîneSélectionneAvecCommeDébutUnNombreDonnéeToolStripMenuItem";
            this.générerLesNuméroDeCanalÀPartirDeLaChaîneSélectionneAvecCommeDébutUnNombreDonnéeToolStripMenuItem.Size = new System.Drawing.Size(603, 22);
            this.générerLesNuméroDeCanalÀPartirDeLaChaîneSélectionneAvecCommeDébutUnNombreDonnéeToolStripMenuItem.Text = "Générer les numéro de canal à partir de la chaîne sélectionne avec comme début un nombre donnée";
            // 
            // TXT_NomGroupe
            // 
            this.TXT_NomGroupe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_NomGroupe.Location = new System.Drawing.Point(243, 18);
            this.TXT_NomGroupe.MaxLength = 200;
            this.TXT_NomGroupe.Name = "TXT_NomGroupe";
            this.TXT_NomGroupe.Size = new System.Drawing.Size(353, 20);
            this.TXT_NomGroupe.TabIndex = 2;
            this.TXT_NomGroupe.Text = "Mes chaînes";
            this.TXT_NomGroupe.TextChanged += new System.EventHandler(this.TXT_NomGroupe_TextChanged);
            this.TXT_NomGroupe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(89, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(143, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Nom du groupe de chaînes :";
            // 
            // CMD_Haut
            // 
            this.CMD_Haut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_Haut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CMD_Haut.Image = ((System.Drawing.Image)(resources.GetObject("CMD_Haut.Image")));
            this.CMD_Haut.Location = new System.Drawing.Point(545, 106);
            this.CMD_Haut.Name = "CMD_Haut";
            this.CMD_Haut.Size = new System.Drawing.Size(23, 23);
            this.CMD_Haut.TabIndex = 4;
            this.ToolTip.SetToolTip(this.CMD_Haut, "Monter d'un cran toutes les chaînes sélectionnées");
            this.CMD_Haut.UseVisualStyleBackColor = true;
            this.CMD_Haut.Click += new System.EventHandler(this.CMD_Haut_Click);
            // 
            // CMD_Bas
            // 
            this.CMD_Bas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_Bas.Image = ((System.Drawing.Image)(resources.GetObject("CMD_Bas.Image")));
            this.CMD_Bas.Location = new System.Drawing.Point(545, 135);
            this.CMD_Bas.Name = "CMD_Bas";
            this.CMD_Bas.Size = new System.Drawing.Size(23, 23);
            this.CMD_Bas.TabIndex = 5;
            this.ToolTip.SetToolTip(this.CMD_Bas, "Descendre d'un cran toutes les chaînes sélectionnées");
            this.CMD_Bas.UseVisualStyleBackColor = true;
            this.CMD_Bas.Click += new System.EventHandler(this.CMD_Bas_Click);
            // 
            // CMD_Annuler
            // 
            this.CMD_Annuler.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_Annuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CMD_Annuler.Location = new System.Drawing.Point(521, 373);
            this.CMD_Annuler.Name = "CMD_Annuler";
            this.CMD_Annuler.Size = new System.Drawing.Size(75, 23);
            this.CMD_Annuler.TabIndex = 6;
            this.CMD_Annuler.Text = "Annuler";
            this.CMD_Annuler.UseVisualStyleBackColor = true;
            // 
            // CMD_Ajouter
            // 
            this.CMD_Ajouter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_Ajouter.Location = new System.Drawing.Point(301, 373);
            this.CMD_Ajouter.Name = "CMD_Ajouter";
            this.CMD_Ajouter.Size = new System.Drawing.Size(214, 23);
            this.CMD_Ajouter.TabIndex = 7;
            this.CMD_Ajouter.Text = "Ajouter ce groupe de chaîne";
            this.CMD_Ajouter.UseVisualStyleBackColor = true;
            this.CMD_Ajouter.Click += new System.EventHandler(this.CMD_Ajouter_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(89, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(148, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Icone du groupe de chaînes :";
            // 
            // TXT_Image
            // 
            this.TXT_Image.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_Image.Location = new System.Drawing.Point(243, 44);
            this.TXT_Image.MaxLength = 200;
            this.TXT_Image.Name = "TXT_Image";
            this.TXT_Image.Size = new System.Drawing.Size(320, 20);
            this.TXT_Image.TabIndex = 9;
            this.TXT_Image.Leave += new System.EventHandler(this.TXT_Image_Leave);
            // 
            // PB_Image
            // 
            this.PB_Image.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PB_Image.Location = new System.Drawing.Point(12, 12);
            this.PB_Image.Name = "PB_Image";
            this.PB_Image.Size = new System.Drawing.Size(64, 64);
            this.PB_Image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PB_Image.TabIndex = 10;
            this.PB_Image.TabStop = false;
            // 
            // CMD_ParcourirImage
            // 
            this.CMD_ParcourirImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_ParcourirImage.Location = new System.Drawing.Point(569, 42);
            this.CMD_ParcourirImage.Name = "CMD_ParcourirImage";
            this.CMD_ParcourirImage.Size = new System.Drawing.Size(27, 23);
            this.CMD_ParcourirImage.TabIndex = 11;
            this.CMD_ParcourirImage.Text = "...";
            this.CMD_ParcourirImage.UseVisualStyleBackColor = true;
            this.CMD_ParcourirImage.Click += new System.EventHandler(this.CMD_ParcourirImage_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Images | *.gif; *.jpg; *.bmp; *.png";
            this.openFileDialog.RestoreDirectory = true;
            // 
            // CMD_ToutDeselectionner
            // 
            this.CMD_ToutDeselectionner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_ToutDeselectionner.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CMD_ToutDeselectionner.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.CMD_ToutDeselectionner.Image = ((System.Drawing.Image)(resources.GetObject("CMD_ToutDeselectionner.Image")));
            this.CMD_ToutDeselectionner.Location = new System.Drawing.Point(545, 64);
            this.CMD_ToutDeselectionner.Name = "CMD_ToutDeselectionner";
            this.CMD_ToutDeselectionner.Size = new System.Drawing.Size(23, 23);
            this.CMD_ToutDeselectionner.TabIndex = 13;
            this.CMD_ToutDeselectionner.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolTip.SetToolTip(this.CMD_ToutDeselectionner, "Déselectionner toutes les chaînes");
            this.CMD_ToutDeselectionner.UseVisualStyleBackColor = true;
            this.CMD_ToutDeselectionner.Click += new System.EventHandler(this.CMD_ToutDeselectionner_Click);
            // 
            // CMD_Toutselectionner
            // 
            this.CMD_Toutselectionner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_Toutselectionner.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CMD_Toutselectionner.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.CMD_Toutselectionner.Image = ((System.Drawing.Image)(resources.GetObject("CMD_Toutselectionner.Image")));
            this.CMD_Toutselectionner.Location = new System.Drawing.Point(545, 35);
            this.CMD_Toutselectionner.Name = "CMD_Toutselectionner";
            this.CMD_Toutselectionner.Size = new System.Drawing.Size(23, 23);
            this.CMD_Toutselectionner.TabIndex = 12;
            this.CMD_Toutselectionner.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolTip.SetToolTip(this.CMD_Toutselectionner, "Sélectionner toutes les chaînes");
            this.CMD_Toutselectionner.UseVisualStyleBackColor = true;
            this.CMD_Toutselectionner.Click += new System.EventHandler(this.CMD_Toutselectionner_Click);
            // 
            // CMD_AjouterChaines
            // 
            this.CMD_AjouterChaines.Image = ((System.Drawing.Image)(resources.GetObject("CMD_AjouterChaines.Image")));
            this.CMD_AjouterChaines.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CMD_AjouterChaines.Location = new System.Drawing.Point(7, 6);
            this.CMD_AjouterChaines.Name = "CMD_AjouterChaines";
            this.CMD_AjouterChaines.Size = new System.Drawing.Size(125, 23);
            this.CMD_AjouterChaines.TabIndex = 14;
            this.CMD_AjouterChaines.Text = "Ajouter des chaines";
            this.CMD_AjouterChaines.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ToolTip.SetToolTip(this.CMD_AjouterChaines, "Ajouter des chaînes dans ce groupe de chaînes");
            this.CMD_AjouterChaines.UseVisualStyleBackColor = true;
            this.CMD_AjouterChaines.Click += new System.EventHandler(this.CMD_AjouterChaines_Click);
            // 
            // CMD_ImporterChaines
            // 
            this.CMD_ImporterChaines.Image = ((System.Drawing.Image)(resources.GetObject("CMD_ImporterChaines.Image")));
            this.CMD_ImporterChaines.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CMD_ImporterChaines.Location = new System.Drawing.Point(138, 6);
            this.CMD_ImporterChaines.Name = "CMD_ImporterChaines";
            this.CMD_ImporterChaines.Size = new System.Drawing.Size(132, 23);
            this.CMD_ImporterChaines.TabIndex = 15;
            this.CMD_ImporterChaines.Text = "Importer des chaînes";
            this.CMD_ImporterChaines.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ToolTip.SetToolTip(this.CMD_ImporterChaines, "Importer des chaînes Freebox, WebTV, WebRadio, Webcam dans ce groupe de chaînes");
            this.CMD_ImporterChaines.UseVisualStyleBackColor = true;
            this.CMD_ImporterChaines.Click += new System.EventHandler(this.CMD_ImporterChaines_Click);
            // 
            // CMD_Supprimer
            // 
            this.CMD_Supprimer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_Supprimer.Image = ((System.Drawing.Image)(resources.GetObject("CMD_Supprimer.Image")));
            this.CMD_Supprimer.Location = new System.Drawing.Point(545, 210);
            this.CMD_Supprimer.Name = "CMD_Supprimer";
            this.CMD_Supprimer.Size = new System.Drawing.Size(23, 23);
            this.CMD_Supprimer.TabIndex = 16;
            this.ToolTip.SetToolTip(this.CMD_Supprimer, "Supprimer toutes les chaînes sélectionnées");
            this.CMD_Supprimer.UseVisualStyleBackColor = true;
            this.CMD_Supprimer.Click += new System.EventHandler(this.CMD_Supprimer_Click);
            // 
            // CMD_Canaux
            // 
            this.CMD_Canaux.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_Canaux.Image = ((System.Drawing.Image)(resources.GetObject("CMD_Canaux.Image")));
            this.CMD_Canaux.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CMD_Canaux.Location = new System.Drawing.Point(399, 6);
            this.CMD_Canaux.Name = "CMD_Canaux";
            this.CMD_Canaux.Size = new System.Drawing.Size(140, 23);
            this.CMD_Canaux.TabIndex = 17;
            this.CMD_Canaux.Text = "Génération des canaux";
            this.CMD_Canaux.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ToolTip.SetToolTip(this.CMD_Canaux, "Méthodes pour générer des numéros de canaux");
            this.CMD_Canaux.UseVisualStyleBackColor = true;
            this.CMD_Canaux.Click += new System.EventHandler(this.CMD_Canaux_Click);
            // 
            // CMS_AjouterChaines
            // 
            this.CMS_AjouterChaines.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ajouterUneChaînePersonnaliséeToolStripMenuItem});
            this.CMS_AjouterChaines.Name = "CMS_AjouterChaines";
            this.CMS_AjouterChaines.Size = new System.Drawing.Size(258, 26);
            // 
            // ajouterUneChaînePersonnaliséeToolStripMenuItem
            // 
            this.ajouterUneChaînePersonnaliséeToolStripMenuItem.Name = "ajouterUneChaînePersonnaliséeToolStripMenuItem";
            this.ajouterUneChaînePersonnaliséeToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.ajouterUneChaînePersonnaliséeToolStripMenuItem.Text = "Ajouter des chaînes personnalisées";
            this.ajouterUneChaînePersonnaliséeToolStripMenuItem.Click += new System.EventHandler(this.ajouterUneChaînePersonnaliséeToolStripMenuItem_Click);
            // 
            // CMS_ImporterChaines
            // 
            this.CMS_ImporterChaines.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importerDesChaînesDeLaFreeboxToolStripMenuItem,
            this.importerDesRadiosDeLaFreeboxToolStripMenuItem,
            this.toolStripMenuItem4,
            this.importerDesChaînesDeLaNeufboxToolStripMenuItem,
            this.toolStripMenuItem1,
            this.importerLesChaîneDuBouquetTVOrangeToolStripMenuItem,
            this.toolStripMenuItem5,
            this.importerDesWebTVToolStripMenuItem,
            this.importerDesWebRadioToolStripMenuItem,
            this.importerDesWebcamToolStripMenuItem,
            this.toolStripMenuItem3,
            this.importerDesWebTVwwwTVFreePlayerorgToolStripMenuItem,
            this.importerDesWebRadiowwwTvFreePlayerorgToolStripMenuItem,
            this.toolStripMenuItem2,
            this.importerUnFichierM3UToolStripMenuItem,
            this.importerUnFichierZipContenantDesFichiersM3UToolStripMenuItem,
            this.importerDepuisUnFichierXMLTVToolStripMenuItem});
            this.CMS_ImporterChaines.Name = "CMS_ImporterChaines";
            this.CMS_ImporterChaines.Size = new System.Drawing.Size(344, 320);
            // 
            // importerDesChaînesDeLaFreeboxToolStripMenuItem
            // 
            this.importerDesChaînesDeLaFreeboxToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("importerDesChaînesDeLaFreeboxToolStripMenuItem.Image")));
            this.importerDesChaînesDeLaFreeboxToolStripMenuItem.Name = "importerDesChaînesDeLaFreeboxToolStripMenuItem";
            this.importerDesChaînesDeLaFreeboxToolStripMenuItem.Size = new System.Drawing.Size(343, 22);
            this.importerDesChaînesDeLaFreeboxToolStripMenuItem.Text = "Importer des chaînes TV de la Freebox";
            this.importerDesChaînesDeLaFreeboxToolStripMenuItem.Click += new System.EventHandler(this.importerDesChaînesDeLaFreeboxToolStripMenuItem_Click);
            // 
            // importerDesRadiosDeLaFreeboxToolStripMenuItem
            // 
            this.importerDesRadiosDeLaFreeboxToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("importerDesRadiosDeLaFreeboxToolStripMenuItem.Image")));
            this.importerDesRadiosDeLaFreeboxToolStripMenuItem.Name = "importerDesRadiosDeLaFreeboxToolStripMenuItem";
            this.importerDesRadiosDeLaFreeboxToolStripMenuItem.Size = new System.Drawing.Size(343, 22);
            this.importerDesRadiosDeLaFreeboxToolStripMenuItem.Text = "Importer des radios de la Freebox";
            this.importerDesRadiosDeLaFreeboxToolStripMenuItem.Click += new System.EventHandler(this.importerDesRadiosDeLaFreeboxToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(340, 6);
            // 
            // importerDesChaînesDeLaNeufboxToolStripMenuItem
            // 
            this.importerDesChaînesDeLaNeufboxToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("importerDesChaînesDeLaNeufboxToolStripMenuItem.Image")));
            this.importerDesChaînesDeLaNeufboxToolStripMenuItem.Name = "importerDesChaînesDeLaNeufboxToolStripMenuItem";
            this.importerDesChaînesDeLaNeufboxToolStripMenuItem.Size = new System.Drawing.Size(343, 22);
            this.importerDesChaînesDeLaNeufboxToolStripMenuItem.Text = "Importer des chaînes de la Neufbox";
            this.importerDesChaînesDeLaNeufboxToolStripMenuItem.Click += new System.EventHandler(this.importerDesChaînesDeLaNeufboxToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(340, 6);
            // 
            // importerLesChaîneDuBouquetTVOrangeToolStripMenuItem
            // 
            this.importerLesChaîneDuBouquetTVOrangeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("importerLesChaîneDuBouquetTVOrangeToolStripMenuItem.Image")));
            this.importerLesChaîneDuBouquetTVOrangeToolStripMenuItem.Name = "importerLesChaîneDuBouquetTVOrangeToolStripMenuItem";
            this.importerLesChaîneDuBouquetTVOrangeToolStripMenuItem.Size = new System.Drawing.Size(343, 22);
            this.importerLesChaîneDuBouquetTVOrangeToolStripMenuItem.Text = "Importer les chaînes du bouquet TV Orange";
            this.importerLesChaîneDuBouquetTVOrangeToolStripMenuItem.Click += new System.EventHandler(this.importerLesChaîneDuBouquetTVOrangeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(340, 6);
            // 
            // importerDesWebTVToolStripMenuItem
            // 
            this.importerDesWebTVToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("importerDesWebTVToolStripMenuItem.Image")));
            this.importerDesWebTVToolStripMenuItem.Name = "importerDesWebTVToolStripMenuItem";
            this.importerDesWebTVToolStripMenuItem.Size = new System.Drawing.Size(343, 22);
            this.importerDesWebTVToolStripMenuItem.Text = "Importer des WebTV (www.universfreebox.com)";
            this.importerDesWebTVToolStripMenuItem.Click += new System.EventHandler(this.importerDesWebTVToolStripMenuItem_Click);
            // 
            // importerDesWebRadioToolStripMenuItem
            // 
            this.importerDesWebRadioToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("importerDesWebRadioToolStripMenuItem.Image")));
            this.importerDesWebRadioToolStripMenuItem.Name = "importerDesWebRadioToolStripMenuItem";
            this.importerDesWebRadioToolStripMenuItem.Size = new System.Drawing.Size(343, 22);
            this.importerDesWebRadioToolStripMenuItem.Text = "Importer des WebRadio (www.universfreebox.com)";
            this.importerDesWebRadioToolStripMenuItem.Click += new System.EventHandler(this.importerDesWebRadioToolStripMenuItem_Click);
            // 
            // importerDesWebcamToolStripMenuItem
            // 
            this.importerDesWebcamToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("importerDesWebcamToolStripMenuItem.Image")));
            this.importerDesWebcamToolStripMenuItem.Name = "importerDesWebcamToolStripMenuItem";
            this.importerDesWebcamToolStripMenuItem.Size = new System.Drawing.Size(343, 22);
            this.importerDesWebcamToolStripMenuItem.Text = "Importer des Webcam  (www.universfreebox.com)";
            this.importerDesWebcamToolStripMenuItem.Click += new System.EventHandler(this.importerDesWebcamToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(340, 6);
            // 
            // importerDesWebTVwwwTVFreePlayerorgToolStripMenuItem
            // 
            this.importerDesWebTVwwwTVFreePlayerorgToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("importerDesWebTVwwwTVFreePlayerorgToolStripMenuItem.Image")));
            this.importerDesWebTVwwwTVFreePlayerorgToolStripMenuItem.Name = "importerDesWebTVwwwTVFreePlayerorgToolStripMenuItem";
            this.importerDesWebTVwwwTVFreePlayerorgToolStripMenuItem.Size = new System.Drawing.Size(343, 22);
            this.importerDesWebTVwwwTVFreePlayerorgToolStripMenuItem.Text = "Importer des WebTV (www.TvFreePlayer.org)";
            this.importerDesWebTVwwwTVFreePlayerorgToolStripMenuItem.Click += new System.EventHandler(this.importerDesWebTVwwwTVFreePlayerorgToolStripMenuItem_Click);
            // 
            // importerDesWebRadiowwwTvFreePlayerorgToolStripMenuItem
            // 
            this.importerDesWebRadiowwwTvFreePlayerorgToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("importerDesWebRadiowwwTvFreePlayerorgToolStripMenuItem.Image")));
            this.importerDesWebRadiowwwTvFreePlayerorgToolStripMenuItem.Name = "importerDesWebRadiowwwTvFreePlayerorgToolStripMenuItem";
            this.importerDesWebRadiowwwTvFreePlayerorgToolStripMenuItem.Size = new System.Drawing.Size(343, 22);
            this.importerDesWebRadiowwwTvFreePlayerorgToolStripMenuItem.Text = "Importer des WebRadio (www.TvFreePlayer.org)";
            this.importerDesWebRadiowwwTvFreePlayerorgToolStripMenuItem.Click += new System.EventHandler(this.importerDesWebRadiowwwTvFreePlayerorgToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(340, 6);
            // 
            // importerUnFichierM3UToolStripMenuItem
            // 
            this.importerUnFichierM3UToolStripMenuItem.Name = "importerUnFichierM3UToolStripMenuItem";
            this.importerUnFichierM3UToolStripMenuItem.Size = new System.Drawing.Size(343, 22);
            this.importerUnFichierM3UToolStripMenuItem.Text = "Importer un fichier M3U";
            this.importerUnFichierM3UToolStripMenuItem.Click += new System.EventHandler(this.importerUnFichierM3UToolStripMenuItem_Click);
            // 
            // importerUnFichierZipContenantDesFichiersM3UToolStripMenuItem
            // 
            this.importerUnFichierZipContenantDesFichiersM3UToolStripMenuItem.Name = "importerUnFichierZipContenantDesFichiersM3UToolStripMenuItem";
            this.importerUnFichierZipContenantDesFichiersM3UToolStripMenuItem.Size = new System.Drawing.Size(343, 22);
            this.importerUnFichierZipContenantDesFichiersM3UToolStripMenuItem.Text = "Importer un fichier Zip contenant des fichiers M3U";
            this.importerUnFichierZipContenantDesFichiersM3UToolStripMenuItem.Click += new System.EventHandler(this.importerUnFichierZipContenantDesFichiersM3UToolStripMenuItem_Click);
            // 
            // importerDepuisUnFichierXMLTVToolStripMenuItem
            // 
            this.importerDepuisUnFichierXMLTVToolStripMenuItem.Name = "importerDepuisUnFichierXMLTVToolStripMenuItem";
            this.importerDepuisUnFichierXMLTVToolStripMenuItem.Size = new System.Drawing.Size(343, 22);
            this.importerDepuisUnFichierXMLTVToolStripMenuItem.Text = "Importer depuis un fichier XMLTV";
            this.importerDepuisUnFichierXMLTVToolStripMenuItem.Click += new System.EventHandler(this.importerDepuisUnFichierXMLTVToolStripMenuItem_Click);
            // 
            // CMS_Canaux
            // 
            this.CMS_Canaux.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.regénérerDesNuméroDeCanalPourToutesLesChaînesToolStripMenuItem,
            this.générerDesNumérosDeCanalPourToutesLesChaînesToolStripMenuItem,
            this.générerDesNumérosCanalÀPartirDeLaChaîneSelectionnéeToolStripMenuItem});
            this.CMS_Canaux.Name = "CMS_Canaux";
            this.CMS_Canaux.Size = new System.Drawing.Size(457, 70);
            // 
            // regénérerDesNuméroDeCanalPourToutesLesChaînesToolStripMenuItem
            // 
            this.regénérerDesNuméroDeCanalPourToutesLesChaînesToolStripMenuItem.Name = "regénérerDesNuméroDeCanalPourToutesLesChaînesToolStripMenuItem";
            this.regénérerDesNuméroDeCanalPourToutesLesChaînesToolStripMenuItem.Size = new System.Drawing.Size(456, 22);
            this.regénérerDesNuméroDeCanalPourToutesLesChaînesToolStripMenuItem.Text = "Regénérer un numéro de canal pour toutes les chaînes";
            this.regénérerDesNuméroDeCanalPourToutesLesChaînesToolStripMenuItem.Click += new System.EventHandler(this.regénérerDesNuméroDeCanalPourToutesLesChaînesToolStripMenuItem_Click);
            // 
            // générerDesNumérosDeCanalPourToutesLesChaînesToolStripMenuItem
            // 
            this.générerDesNumérosDeCanalPourToutesLesChaînesToolStripMenuItem.Name = "générerDesNumérosDeCanalPourToutesLesChaînesToolStripMenuItem";
            this.générerDesNumérosDeCanalPourToutesLesChaînesToolStripMenuItem.Size = new System.Drawing.Size(456, 22);
            this.générerDesNumérosDeCanalPourToutesLesChaînesToolStripMenuItem.Text = "Générer un numéro de canal pour toutes les chaînes en conflits";
            this.générerDesNumérosDeCanalPourToutesLesChaînesToolStripMenuItem.Click += new System.EventHandler(this.générerDesNumérosDeCanalPourToutesLesChaînesToolStripMenuItem_Click);
            // 
            // générerDesNumérosCanalÀPartirDeLaChaîneSelectionnéeToolStripMenuItem
            // 
            this.générerDesNumérosCanalÀPartirDeLaChaîneSelectionnéeToolStripMenuItem.Name = "générerDesNumérosCanalÀPartirDeLaChaîneSelectionnéeToolStripMenuItem";
            this.générerDesNumérosCanalÀPartirDeLaChaîneSelectionnéeToolStripMenuItem.Size = new System.Drawing.Size(456, 22);
            this.générerDesNumérosCanalÀPartirDeLaChaîneSelectionnéeToolStripMenuItem.Text = "Générer des numéros de canal à partir de la chaîne selectionnée (incluse)";
            this.générerDesNumérosCanalÀPartirDeLaChaîneSelectionnéeToolStripMenuItem.Click += new System.EventHandler(this.générerDesNumérosCanalÀPartirDeLaChaîneSelectionnéeToolStripMenuItem_Click);
            // 
            // CMD_Modifier
            // 
            this.CMD_Modifier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_Modifier.Image = ((System.Drawing.Image)(resources.GetObject("CMD_Modifier.Image")));
            this.CMD_Modifier.Location = new System.Drawing.Point(545, 181);
            this.CMD_Modifier.Name = "CMD_Modifier";
            this.CMD_Modifier.Size = new System.Drawing.Size(23, 23);
            this.CMD_Modifier.TabIndex = 18;
            this.ToolTip.SetToolTip(this.CMD_Modifier, "Modifier la première chaîne sélectionnée");
            this.CMD_Modifier.UseVisualStyleBackColor = true;
            this.CMD_Modifier.Click += new System.EventHandler(this.CMD_Modifier_Click);
            // 
            // openFileDialogImportateurZipM3U
            // 
            this.openFileDialogImportateurZipM3U.Filter = "Archive ZIP | *.zip";
            this.openFileDialogImportateurZipM3U.RestoreDirectory = true;
            this.openFileDialogImportateurZipM3U.Title = "Choisissez un fichier ZIP qui contient des fichiers M3U";
            // 
            // openFileDialogImportateurXMLTV
            // 
            this.openFileDialogImportateurXMLTV.Filter = "Fichier XMLTV | *.xml";
            this.openFileDialogImportateurXMLTV.RestoreDirectory = true;
            this.openFileDialogImportateurXMLTV.Title = "Choisissez un fichier XMLTV depuis lequel importer des chaînes";
            // 
            // TC_MediaListSources
            // 
            this.TC_MediaListSources.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TC_MediaListSources.Controls.Add(this.TP_Static);
            this.TC_MediaListSources.Controls.Add(this.TP_Dynamic);
            this.TC_MediaListSources.Location = new System.Drawing.Point(12, 108);
            this.TC_MediaListSources.Name = "TC_MediaListSources";
            this.TC_MediaListSources.SelectedIndex = 0;
            this.TC_MediaListSources.Size = new System.Drawing.Size(584, 263);
            this.TC_MediaListSources.TabIndex = 19;
            this.TC_MediaListSources.Selected += new System.Windows.Forms.TabControlEventHandler(this.TC_MediaListSources_Selected);
            // 
            // TP_Static
            // 
            this.TP_Static.Controls.Add(this.CMD_AjouterChaines);
            this.TP_Static.Controls.Add(this.ListeChainesSimple);
            this.TP_Static.Controls.Add(this.CMD_Haut);
            this.TP_Static.Controls.Add(this.CMD_Modifier);
            this.TP_Static.Controls.Add(this.CMD_Bas);
            this.TP_Static.Controls.Add(this.CMD_Canaux);
            this.TP_Static.Controls.Add(this.CMD_Toutselectionner);
            this.TP_Static.Controls.Add(this.CMD_ImporterChaines);
            this.TP_Static.Controls.Add(this.CMD_Supprimer);
            this.TP_Static.Controls.Add(this.CMD_ToutDeselectionner);
            this.TP_Static.Location = new System.Drawing.Point(4, 22);
            this.TP_Static.Name = "TP_Static";
            this.TP_Static.Padding = new System.Windows.Forms.Padding(3);
            this.TP_Static.Size = new System.Drawing.Size(576, 237);
            this.TP_Static.TabIndex = 0;
            this.TP_Static.Text = "Groupe de chaînes statique";
            this.TP_Static.UseVisualStyleBackColor = true;
            // 
            // ListeChainesSimple
            // 
            this.ListeChainesSimple.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ListeChainesSimple.Chaines = null;
            this.ListeChainesSimple.Location = new System.Drawing.Point(7, 35);
            this.ListeChainesSimple.Name = "ListeChainesSimple";
            this.ListeChainesSimple.Size = new System.Drawing.Size(532, 196);
            this.ListeChainesSimple.TabIndex = 0;
            this.ListeChainesSimple.EditItemRequested += new System.EventHandler(this.ListeChainesSimple_EditItemRequested);
            this.ListeChainesSimple.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.ListeChainesSimple_DataError);
            // 
            // TP_Dynamic
            // 
            this.TP_Dynamic.Controls.Add(this.CB_SortDirection);
            this.TP_Dynamic.Controls.Add(this.label7);
            this.TP_Dynamic.Controls.Add(this.CB_SortBy);
            this.TP_Dynamic.Controls.Add(this.label6);
            this.TP_Dynamic.Controls.Add(this.label4);
            this.TP_Dynamic.Controls.Add(this.label3);
            this.TP_Dynamic.Controls.Add(this.TXT_Filters);
            this.TP_Dynamic.Controls.Add(this.CMD_ChooseFolderSource);
            this.TP_Dynamic.Controls.Add(this.TXT_FolderSource);
            this.TP_Dynamic.Location = new System.Drawing.Point(4, 22);
            this.TP_Dynamic.Name = "TP_Dynamic";
            this.TP_Dynamic.Padding = new System.Windows.Forms.Padding(3);
            this.TP_Dynamic.Size = new System.Drawing.Size(576, 237);
            this.TP_Dynamic.TabIndex = 1;
            this.TP_Dynamic.Text = "Groupe de chaînes dynamique";
            this.TP_Dynamic.UseVisualStyleBackColor = true;
            // 
            // CB_SortDirection
            // 
            this.CB_SortDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_SortDirection.FormattingEnabled = true;
            this.CB_SortDirection.Location = new System.Drawing.Point(225, 127);
            this.CB_SortDirection.Name = "CB_SortDirection";
            this.CB_SortDirection.Size = new System.Drawing.Size(121, 21);
            this.CB_SortDirection.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(194, 111);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "Sens du tri :";
            // 
            // CB_SortBy
            // 
            this.CB_SortBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_SortBy.FormattingEnabled = true;
            this.CB_SortBy.Location = new System.Drawing.Point(37, 127);
            this.CB_SortBy.Name = "CB_SortBy";
            this.CB_SortBy.Size = new System.Drawing.Size(121, 21);
            this.CB_SortBy.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 111);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Trier par :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(275, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Filtres sur les fichiers à afficher (ex : *.avi;*.mpeg; *.mpg) :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(340, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Chemin où se trouve les fichiers à afficher dans cette liste de chaînes :";
            // 
            // TXT_Filters
            // 
            this.TXT_Filters.Location = new System.Drawing.Point(37, 75);
            this.TXT_Filters.Name = "TXT_Filters";
            this.TXT_Filters.Size = new System.Drawing.Size(533, 20);
            this.TXT_Filters.TabIndex = 2;
            this.TXT_Filters.Text = "*.*";
            // 
            // CMD_ChooseFolderSource
            // 
            this.CMD_ChooseFolderSource.Location = new System.Drawing.Point(495, 26);
            this.CMD_ChooseFolderSource.Name = "CMD_ChooseFolderSource";
            this.CMD_ChooseFolderSource.Size = new System.Drawing.Size(75, 23);
            this.CMD_ChooseFolderSource.TabIndex = 1;
            this.CMD_ChooseFolderSource.Text = "Parcourir";
            this.CMD_ChooseFolderSource.UseVisualStyleBackColor = true;
            this.CMD_ChooseFolderSource.Click += new System.EventHandler(this.CMD_ChooseFolderSource_Click);
            // 
            // TXT_FolderSource
            // 
            this.TXT_FolderSource.Location = new System.Drawing.Point(37, 28);
            this.TXT_FolderSource.Name = "TXT_FolderSource";
            this.TXT_FolderSource.Size = new System.Drawing.Size(452, 20);
            this.TXT_FolderSource.TabIndex = 0;
            // 
            // RB_Static
            // 
            this.RB_Static.AutoSize = true;
            this.RB_Static.Checked = true;
            this.RB_Static.Location = new System.Drawing.Point(243, 68);
            this.RB_Static.Name = "RB_Static";
            this.RB_Static.Size = new System.Drawing.Size(157, 17);
            this.RB_Static.TabIndex = 20;
            this.RB_Static.TabStop = true;
            this.RB_Static.Text = "Groupe de chaînes statique";
            this.RB_Static.UseVisualStyleBackColor = true;
            this.RB_Static.CheckedChanged += new System.EventHandler(this.RB_Static_CheckedChanged);
            // 
            // RB_Dynamic
            // 
            this.RB_Dynamic.AutoSize = true;
            this.RB_Dynamic.Location = new System.Drawing.Point(243, 87);
            this.RB_Dynamic.Name = "RB_Dynamic";
            this.RB_Dynamic.Size = new System.Drawing.Size(310, 17);
            this.RB_Dynamic.TabIndex = 20;
            this.RB_Dynamic.Text = "Groupe de chaînes dynamique (importées depuis un dossier)";
            this.RB_Dynamic.UseVisualStyleBackColor = true;
            this.RB_Dynamic.CheckedChanged += new System.EventHandler(this.RB_Dynamic_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(89, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(114, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Sources des chaînes :";
            // 
            // FolderBrowserDialog
            // 
            this.FolderBrowserDialog.Description = "Sélectionnez le dossier qui contient la liste des médias à afficher";
            // 
            // openFileDialogImportateurM3U
            // 
            this.openFileDialogImportateurM3U.Filter = "Playlist M3U | *.m3u";
            this.openFileDialogImportateurM3U.RestoreDirectory = true;
            this.openFileDialogImportateurM3U.Title = "Choisissez une playlist m3u";
            // 
            // FRM_GestionDUnGroupeDeChaines
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(608, 403);
            this.Controls.Add(this.RB_Dynamic);
            this.Controls.Add(this.RB_Static);
            this.Controls.Add(this.PB_Image);
            this.Controls.Add(this.TXT_Image);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CMD_ParcourirImage);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TXT_NomGroupe);
            this.Controls.Add(this.TC_MediaListSources);
            this.Controls.Add(this.CMD_Annuler);
            this.Controls.Add(this.CMD_Ajouter);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FRM_GestionDUnGroupeDeChaines";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gestion d'un groupe de chaînes";
            ((System.ComponentModel.ISupportInitialize)(this.PB_Image)).EndInit();
            this.CMS_AjouterChaines.ResumeLayout(false);
            this.CMS_ImporterChaines.ResumeLayout(false);
            this.CMS_Canaux.ResumeLayout(false);
            this.TC_MediaListSources.ResumeLayout(false);
            this.TP_Static.ResumeLayout(false);
            this.TP_Dynamic.ResumeLayout(false);
            this.TP_Dynamic.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ListeChainesSimple ListeChainesSimple;
        private System.Windows.Forms.ToolStripMenuItem ajouterDesChaînesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chaînesFreeboxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem webTVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem webRadioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem webCamToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem assistantsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem générerLesNumérosDeCanalDeChaqueChaînesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem supprimerDesChaînesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem supprimerLesChaînesSelectionnéeqToolStripMenuItem;
        private System.Windows.Forms.TextBox TXT_NomGroupe;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem editerUneChaîneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editerLaChaîneSélectionnéeToolStripMenuItem;
        private System.Windows.Forms.Button CMD_Haut;
        private System.Windows.Forms.Button CMD_Bas;
        private System.Windows.Forms.Button CMD_Annuler;
        private System.Windows.Forms.Button CMD_Ajouter;
        private System.Windows.Forms.ToolStripMenuItem ajouterDesChaînesToolStripMenuItem1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TXT_Image;
        private System.Windows.Forms.PictureBox PB_Image;
        private System.Windows.Forms.Button CMD_ParcourirImage;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ToolStripMenuItem ajouterUneChaineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ajouterUneChaîneDuneCarteDacquisitionVidéoToolStripMenuItem;
        private System.Windows.Forms.Button CMD_ToutDeselectionner;
        private System.Windows.Forms.Button CMD_Toutselectionner;
        private System.Windows.Forms.ToolStripMenuItem générerLesNuméroDeCanalÀPartirDeLaChaîneSélectionneAvecCommeDébutUnNombreDonnéeToolStripMenuItem;
        private System.Windows.Forms.Button CMD_AjouterChaines;
        private System.Windows.Forms.Button CMD_ImporterChaines;
        private System.Windows.Forms.Button CMD_Supprimer;
        private System.Windows.Forms.Button CMD_Canaux;
        private System.Windows.Forms.ContextMenuStrip CMS_AjouterChaines;
        private System.Windows.Forms.ToolStripMenuItem ajouterUneChaînePersonnaliséeToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip CMS_ImporterChaines;
        private System.Windows.Forms.ToolStripMenuItem importerDesChaînesDeLaFreeboxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importerDesWebTVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importerDesWebRadioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importerDesWebcamToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip CMS_Canaux;
        private System.Windows.Forms.ToolStripMenuItem générerDesNumérosDeCanalPourToutesLesChaînesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem générerDesNumérosCanalÀPartirDeLaChaîneSelectionnéeToolStripMenuItem;
        private System.Windows.Forms.ToolTip ToolTip;
        private System.Windows.Forms.Button CMD_Modifier;
        private System.Windows.Forms.ToolStripMenuItem importerUnFichierZipContenantDesFichiersM3UToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialogImportateurZipM3U;
        private System.Windows.Forms.ToolStripMenuItem regénérerDesNuméroDeCanalPourToutesLesChaînesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importerDesWebTVwwwTVFreePlayerorgToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem importerDesWebRadiowwwTvFreePlayerorgToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem importerDepuisUnFichierXMLTVToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialogImportateurXMLTV;
        private System.Windows.Forms.TabControl TC_MediaListSources;
        private System.Windows.Forms.TabPage TP_Static;
        private System.Windows.Forms.TabPage TP_Dynamic;
        private System.Windows.Forms.TextBox TXT_Filters;
        private System.Windows.Forms.Button CMD_ChooseFolderSource;
        private System.Windows.Forms.TextBox TXT_FolderSource;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton RB_Static;
        private System.Windows.Forms.RadioButton RB_Dynamic;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox CB_SortDirection;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox CB_SortBy;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog;
        private System.Windows.Forms.ToolStripMenuItem importerDesRadiosDeLaFreeboxToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem importerDesChaînesDeLaNeufboxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importerUnFichierM3UToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialogImportateurM3U;
        private System.Windows.Forms.ToolStripMenuItem importerLesChaîneDuBouquetTVOrangeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
    }
}
