namespace FreeMultiPosteTV.GestionChaines
{
    partial class FRM_GestionDUnGroupeDeChaines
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

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_GestionDUnGroupeDeChaines));
            this.ListeChainesSimple = new FreeMultiPosteTV.GestionChaines.ListeChainesSimple();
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
            this.importerDesWebTVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importerDesWebRadioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importerDesWebcamToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importerUnFichierZipContenantDesFichiersM3UToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CMS_Canaux = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.regénérerDesNuméroDeCanalPourToutesLesChaînesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.générerDesNumérosDeCanalPourToutesLesChaînesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.générerDesNumérosCanalÀPartirDeLaChaîneSelectionnéeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.CMD_Modifier = new System.Windows.Forms.Button();
            this.openFileDialogImportateurZipM3U = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Image)).BeginInit();
            this.CMS_AjouterChaines.SuspendLayout();
            this.CMS_ImporterChaines.SuspendLayout();
            this.CMS_Canaux.SuspendLayout();
            this.SuspendLayout();
            // 
            // ListeChainesSimple
            // 
            this.ListeChainesSimple.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ListeChainesSimple.Chaines = null;
            this.ListeChainesSimple.ChainesSelectionnees = null;
            this.ListeChainesSimple.Location = new System.Drawing.Point(12, 125);
            this.ListeChainesSimple.Name = "ListeChainesSimple";
            this.ListeChainesSimple.Size = new System.Drawing.Size(532, 221);
            this.ListeChainesSimple.TabIndex = 0;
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
            this.ajouterUneChaineToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.ajouterUneChaineToolStripMenuItem.Text = "Ajouter une chaine";
            // 
            // ajouterUneChaîneDuneCarteDacquisitionVidéoToolStripMenuItem
            // 
            this.ajouterUneChaîneDuneCarteDacquisitionVidéoToolStripMenuItem.Name = "ajouterUneChaîneDuneCarteDacquisitionVidéoToolStripMenuItem";
            this.ajouterUneChaîneDuneCarteDacquisitionVidéoToolStripMenuItem.Size = new System.Drawing.Size(323, 22);
            this.ajouterUneChaîneDuneCarteDacquisitionVidéoToolStripMenuItem.Text = "Ajouter une chaîne d\'une carte d\'acquisition vidéo";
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
            this.editerLaChaîneSélectionnéeToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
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
            this.supprimerLesChaînesSelectionnéeqToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.supprimerLesChaînesSelectionnéeqToolStripMenuItem.Text = "Supprimer les chaînes cochées";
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
            this.chaînesFreeboxToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.chaînesFreeboxToolStripMenuItem.Text = "Ajouter des chaînes Freebox";
            // 
            // webTVToolStripMenuItem
            // 
            this.webTVToolStripMenuItem.Name = "webTVToolStripMenuItem";
            this.webTVToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.webTVToolStripMenuItem.Text = "Ajouter des Web TV";
            // 
            // webRadioToolStripMenuItem
            // 
            this.webRadioToolStripMenuItem.Name = "webRadioToolStripMenuItem";
            this.webRadioToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.webRadioToolStripMenuItem.Text = "Ajouter des Web Radio";
            // 
            // webCamToolStripMenuItem
            // 
            this.webCamToolStripMenuItem.Name = "webCamToolStripMenuItem";
            this.webCamToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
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
            this.générerLesNumérosDeCanalDeChaqueChaînesToolStripMenuItem.Size = new System.Drawing.Size(563, 22);
            this.générerLesNumérosDeCanalDeChaqueChaînesToolStripMenuItem.Text = "Générer les numéros de canal de chaque chaîne";
            // 
            // générerLesNuméroDeCanalÀPartirDeLaChaîneSélectionneAvecCommeDébutUnNombreDonnéeToolStripMenuItem
            // 
            this.générerLesNuméroDeCanalÀPartirDeLaChaîneSélectionneAvecCommeDébutUnNombreDonnéeToolStripMenuItem.Name = "générerLesNuméroDeCanalÀPartirDeLaChaîneSélectionneAvecCommeDébutUnNombreDonnéeToolStripMenuItem";
            this.générerLesNuméroDeCanalÀPartirDeLaChaîneSélectionneAvecCommeDébutUnNombreDonnéeToolStripMenuItem.Size = new System.Drawing.Size(563, 22);
            this.générerLesNuméroDeCanalÀPartirDeLaChaîneSélectionneAvecCommeDébutUnNombreDonnéeToolStripMenuItem.Text = "Générer les numéro de canal à partir de la chaîne sélectionne avec comme début un " +
    "nombre donnée";
            // 
            // TXT_NomGroupe
            // 
            this.TXT_NomGroupe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_NomGroupe.Location = new System.Drawing.Point(243, 18);
            this.TXT_NomGroupe.MaxLength = 200;
            this.TXT_NomGroupe.Name = "TXT_NomGroupe";
            this.TXT_NomGroupe.Size = new System.Drawing.Size(301, 20);
            this.TXT_NomGroupe.TabIndex = 2;
            this.TXT_NomGroupe.Text = "Mes favoris";
            this.TXT_NomGroupe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            this.TXT_NomGroupe.TextChanged += new System.EventHandler(this.TXT_NomGroupe_TextChanged);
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
            this.CMD_Haut.Image = global::FreeMultiPosteTV.Properties.Resources.chaine_precedente;
            this.CMD_Haut.Location = new System.Drawing.Point(550, 204);
            this.CMD_Haut.Name = "CMD_Haut";
            this.CMD_Haut.Size = new System.Drawing.Size(23, 23);
            this.CMD_Haut.TabIndex = 4;
            this.ToolTip.SetToolTip(this.CMD_Haut, "Monter d\'un cran toutes les chaînes cochées");
            this.CMD_Haut.UseVisualStyleBackColor = true;
            this.CMD_Haut.Click += new System.EventHandler(this.CMD_Haut_Click);
            // 
            // CMD_Bas
            // 
            this.CMD_Bas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_Bas.Image = global::FreeMultiPosteTV.Properties.Resources.chaine_suivante;
            this.CMD_Bas.Location = new System.Drawing.Point(550, 233);
            this.CMD_Bas.Name = "CMD_Bas";
            this.CMD_Bas.Size = new System.Drawing.Size(23, 23);
            this.CMD_Bas.TabIndex = 5;
            this.ToolTip.SetToolTip(this.CMD_Bas, "Descendre d\'un cran toutes les chaînes cochées");
            this.CMD_Bas.UseVisualStyleBackColor = true;
            this.CMD_Bas.Click += new System.EventHandler(this.CMD_Bas_Click);
            // 
            // CMD_Annuler
            // 
            this.CMD_Annuler.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_Annuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CMD_Annuler.Location = new System.Drawing.Point(469, 353);
            this.CMD_Annuler.Name = "CMD_Annuler";
            this.CMD_Annuler.Size = new System.Drawing.Size(75, 23);
            this.CMD_Annuler.TabIndex = 6;
            this.CMD_Annuler.Text = "Annuler";
            this.CMD_Annuler.UseVisualStyleBackColor = true;
            // 
            // CMD_Ajouter
            // 
            this.CMD_Ajouter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_Ajouter.Location = new System.Drawing.Point(249, 353);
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
            this.TXT_Image.Size = new System.Drawing.Size(268, 20);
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
            this.CMD_ParcourirImage.Location = new System.Drawing.Point(517, 42);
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
            this.CMD_ToutDeselectionner.Image = global::FreeMultiPosteTV.Properties.Resources.tous_deselectionner;
            this.CMD_ToutDeselectionner.Location = new System.Drawing.Point(550, 154);
            this.CMD_ToutDeselectionner.Name = "CMD_ToutDeselectionner";
            this.CMD_ToutDeselectionner.Size = new System.Drawing.Size(23, 23);
            this.CMD_ToutDeselectionner.TabIndex = 13;
            this.CMD_ToutDeselectionner.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolTip.SetToolTip(this.CMD_ToutDeselectionner, "Décocher toutes les chaînes");
            this.CMD_ToutDeselectionner.UseVisualStyleBackColor = true;
            this.CMD_ToutDeselectionner.Click += new System.EventHandler(this.CMD_ToutDeselectionner_Click);
            // 
            // CMD_Toutselectionner
            // 
            this.CMD_Toutselectionner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_Toutselectionner.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CMD_Toutselectionner.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.CMD_Toutselectionner.Image = global::FreeMultiPosteTV.Properties.Resources.Tous_selectionner;
            this.CMD_Toutselectionner.Location = new System.Drawing.Point(550, 125);
            this.CMD_Toutselectionner.Name = "CMD_Toutselectionner";
            this.CMD_Toutselectionner.Size = new System.Drawing.Size(23, 23);
            this.CMD_Toutselectionner.TabIndex = 12;
            this.CMD_Toutselectionner.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolTip.SetToolTip(this.CMD_Toutselectionner, "Cocher toutes les chaînes");
            this.CMD_Toutselectionner.UseVisualStyleBackColor = true;
            this.CMD_Toutselectionner.Click += new System.EventHandler(this.CMD_Toutselectionner_Click);
            // 
            // CMD_AjouterChaines
            // 
            this.CMD_AjouterChaines.Image = global::FreeMultiPosteTV.Properties.Resources.ajouter_guideTV;
            this.CMD_AjouterChaines.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CMD_AjouterChaines.Location = new System.Drawing.Point(12, 96);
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
            this.CMD_ImporterChaines.Image = global::FreeMultiPosteTV.Properties.Resources.Import;
            this.CMD_ImporterChaines.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CMD_ImporterChaines.Location = new System.Drawing.Point(143, 96);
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
            this.CMD_Supprimer.Image = global::FreeMultiPosteTV.Properties.Resources.supprimer_guideTV;
            this.CMD_Supprimer.Location = new System.Drawing.Point(550, 311);
            this.CMD_Supprimer.Name = "CMD_Supprimer";
            this.CMD_Supprimer.Size = new System.Drawing.Size(23, 23);
            this.CMD_Supprimer.TabIndex = 16;
            this.ToolTip.SetToolTip(this.CMD_Supprimer, "Supprimer toutes les chaînes cochées");
            this.CMD_Supprimer.UseVisualStyleBackColor = true;
            this.CMD_Supprimer.Click += new System.EventHandler(this.CMD_Supprimer_Click);
            // 
            // CMD_Canaux
            // 
            this.CMD_Canaux.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_Canaux.Image = global::FreeMultiPosteTV.Properties.Resources.chiffres;
            this.CMD_Canaux.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CMD_Canaux.Location = new System.Drawing.Point(404, 96);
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
            this.CMS_AjouterChaines.Size = new System.Drawing.Size(255, 48);
            // 
            // ajouterUneChaînePersonnaliséeToolStripMenuItem
            // 
            this.ajouterUneChaînePersonnaliséeToolStripMenuItem.Name = "ajouterUneChaînePersonnaliséeToolStripMenuItem";
            this.ajouterUneChaînePersonnaliséeToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.ajouterUneChaînePersonnaliséeToolStripMenuItem.Text = "Ajouter des chaînes personnalisées";
            this.ajouterUneChaînePersonnaliséeToolStripMenuItem.Click += new System.EventHandler(this.ajouterUneChaînePersonnaliséeToolStripMenuItem_Click);
            // 
            // CMS_ImporterChaines
            // 
            this.CMS_ImporterChaines.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importerDesChaînesDeLaFreeboxToolStripMenuItem,
            this.importerDesWebTVToolStripMenuItem,
            this.importerDesWebRadioToolStripMenuItem,
            this.importerDesWebcamToolStripMenuItem,
            this.importerUnFichierZipContenantDesFichiersM3UToolStripMenuItem});
            this.CMS_ImporterChaines.Name = "CMS_ImporterChaines";
            this.CMS_ImporterChaines.Size = new System.Drawing.Size(325, 114);
            // 
            // importerDesChaînesDeLaFreeboxToolStripMenuItem
            // 
            this.importerDesChaînesDeLaFreeboxToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.chaines_freebox;
            this.importerDesChaînesDeLaFreeboxToolStripMenuItem.Name = "importerDesChaînesDeLaFreeboxToolStripMenuItem";
            this.importerDesChaînesDeLaFreeboxToolStripMenuItem.Size = new System.Drawing.Size(324, 22);
            this.importerDesChaînesDeLaFreeboxToolStripMenuItem.Text = "Importer des chaînes de la Freebox";
            this.importerDesChaînesDeLaFreeboxToolStripMenuItem.Click += new System.EventHandler(this.importerDesChaînesDeLaFreeboxToolStripMenuItem_Click);
            // 
            // importerDesWebTVToolStripMenuItem
            // 
            this.importerDesWebTVToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.chaines_webTV;
            this.importerDesWebTVToolStripMenuItem.Name = "importerDesWebTVToolStripMenuItem";
            this.importerDesWebTVToolStripMenuItem.Size = new System.Drawing.Size(324, 22);
            this.importerDesWebTVToolStripMenuItem.Text = "Importer des WebTV";
            this.importerDesWebTVToolStripMenuItem.Click += new System.EventHandler(this.importerDesWebTVToolStripMenuItem_Click);
            // 
            // importerDesWebRadioToolStripMenuItem
            // 
            this.importerDesWebRadioToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.chaines_webradio;
            this.importerDesWebRadioToolStripMenuItem.Name = "importerDesWebRadioToolStripMenuItem";
            this.importerDesWebRadioToolStripMenuItem.Size = new System.Drawing.Size(324, 22);
            this.importerDesWebRadioToolStripMenuItem.Text = "Importer des WebRadio";
            this.importerDesWebRadioToolStripMenuItem.Click += new System.EventHandler(this.importerDesWebRadioToolStripMenuItem_Click);
            // 
            // importerDesWebcamToolStripMenuItem
            // 
            this.importerDesWebcamToolStripMenuItem.Image = global::FreeMultiPosteTV.Properties.Resources.chaines_webcam;
            this.importerDesWebcamToolStripMenuItem.Name = "importerDesWebcamToolStripMenuItem";
            this.importerDesWebcamToolStripMenuItem.Size = new System.Drawing.Size(324, 22);
            this.importerDesWebcamToolStripMenuItem.Text = "Importer des Webcam";
            this.importerDesWebcamToolStripMenuItem.Click += new System.EventHandler(this.importerDesWebcamToolStripMenuItem_Click);
            // 
            // importerUnFichierZipContenantDesFichiersM3UToolStripMenuItem
            // 
            this.importerUnFichierZipContenantDesFichiersM3UToolStripMenuItem.Name = "importerUnFichierZipContenantDesFichiersM3UToolStripMenuItem";
            this.importerUnFichierZipContenantDesFichiersM3UToolStripMenuItem.Size = new System.Drawing.Size(324, 22);
            this.importerUnFichierZipContenantDesFichiersM3UToolStripMenuItem.Text = "Importer un fichier Zip contenant des fichiers M3U";
            this.importerUnFichierZipContenantDesFichiersM3UToolStripMenuItem.Click += new System.EventHandler(this.importerUnFichierZipContenantDesFichiersM3UToolStripMenuItem_Click);
            // 
            // CMS_Canaux
            // 
            this.CMS_Canaux.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.regénérerDesNuméroDeCanalPourToutesLesChaînesToolStripMenuItem,
            this.générerDesNumérosDeCanalPourToutesLesChaînesToolStripMenuItem,
            this.générerDesNumérosCanalÀPartirDeLaChaîneSelectionnéeToolStripMenuItem});
            this.CMS_Canaux.Name = "CMS_Canaux";
            this.CMS_Canaux.Size = new System.Drawing.Size(436, 70);
            // 
            // regénérerDesNuméroDeCanalPourToutesLesChaînesToolStripMenuItem
            // 
            this.regénérerDesNuméroDeCanalPourToutesLesChaînesToolStripMenuItem.Name = "regénérerDesNuméroDeCanalPourToutesLesChaînesToolStripMenuItem";
            this.regénérerDesNuméroDeCanalPourToutesLesChaînesToolStripMenuItem.Size = new System.Drawing.Size(435, 22);
            this.regénérerDesNuméroDeCanalPourToutesLesChaînesToolStripMenuItem.Text = "Regénérer un numéro de canal pour toutes les chaînes";
            this.regénérerDesNuméroDeCanalPourToutesLesChaînesToolStripMenuItem.Click += new System.EventHandler(this.regénérerDesNuméroDeCanalPourToutesLesChaînesToolStripMenuItem_Click);
            // 
            // générerDesNumérosDeCanalPourToutesLesChaînesToolStripMenuItem
            // 
            this.générerDesNumérosDeCanalPourToutesLesChaînesToolStripMenuItem.Name = "générerDesNumérosDeCanalPourToutesLesChaînesToolStripMenuItem";
            this.générerDesNumérosDeCanalPourToutesLesChaînesToolStripMenuItem.Size = new System.Drawing.Size(435, 22);
            this.générerDesNumérosDeCanalPourToutesLesChaînesToolStripMenuItem.Text = "Générer un numéro de canal pour toutes les chaînes en conflits";
            this.générerDesNumérosDeCanalPourToutesLesChaînesToolStripMenuItem.Click += new System.EventHandler(this.générerDesNumérosDeCanalPourToutesLesChaînesToolStripMenuItem_Click);
            // 
            // générerDesNumérosCanalÀPartirDeLaChaîneSelectionnéeToolStripMenuItem
            // 
            this.générerDesNumérosCanalÀPartirDeLaChaîneSelectionnéeToolStripMenuItem.Name = "générerDesNumérosCanalÀPartirDeLaChaîneSelectionnéeToolStripMenuItem";
            this.générerDesNumérosCanalÀPartirDeLaChaîneSelectionnéeToolStripMenuItem.Size = new System.Drawing.Size(435, 22);
            this.générerDesNumérosCanalÀPartirDeLaChaîneSelectionnéeToolStripMenuItem.Text = "Générer des numéros de canal à partir de la chaîne selectionnée (incluse)";
            this.générerDesNumérosCanalÀPartirDeLaChaîneSelectionnéeToolStripMenuItem.Click += new System.EventHandler(this.générerDesNumérosCanalÀPartirDeLaChaîneSelectionnéeToolStripMenuItem_Click);
            // 
            // CMD_Modifier
            // 
            this.CMD_Modifier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_Modifier.Image = global::FreeMultiPosteTV.Properties.Resources.proprietes_guideTV;
            this.CMD_Modifier.Location = new System.Drawing.Point(550, 282);
            this.CMD_Modifier.Name = "CMD_Modifier";
            this.CMD_Modifier.Size = new System.Drawing.Size(23, 23);
            this.CMD_Modifier.TabIndex = 18;
            this.ToolTip.SetToolTip(this.CMD_Modifier, "Modifier la première chaîne cochée");
            this.CMD_Modifier.UseVisualStyleBackColor = true;
            this.CMD_Modifier.Click += new System.EventHandler(this.CMD_Modifier_Click);
            // 
            // openFileDialogImportateurZipM3U
            // 
            this.openFileDialogImportateurZipM3U.Filter = "Archive ZIP | *.zip";
            this.openFileDialogImportateurZipM3U.RestoreDirectory = true;
            this.openFileDialogImportateurZipM3U.Title = "Choisissez un fichier ZIP qui contient des fichiers M3U";
            // 
            // FRM_GestionDUnGroupeDeChaines
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 379);
            this.Controls.Add(this.CMD_Modifier);
            this.Controls.Add(this.CMD_Canaux);
            this.Controls.Add(this.CMD_ImporterChaines);
            this.Controls.Add(this.CMD_AjouterChaines);
            this.Controls.Add(this.CMD_ToutDeselectionner);
            this.Controls.Add(this.CMD_Supprimer);
            this.Controls.Add(this.CMD_Toutselectionner);
            this.Controls.Add(this.CMD_ParcourirImage);
            this.Controls.Add(this.PB_Image);
            this.Controls.Add(this.TXT_Image);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CMD_Ajouter);
            this.Controls.Add(this.CMD_Annuler);
            this.Controls.Add(this.CMD_Bas);
            this.Controls.Add(this.CMD_Haut);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TXT_NomGroupe);
            this.Controls.Add(this.ListeChainesSimple);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FRM_GestionDUnGroupeDeChaines";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gestion d\'un groupe de chaînes";
            ((System.ComponentModel.ISupportInitialize)(this.PB_Image)).EndInit();
            this.CMS_AjouterChaines.ResumeLayout(false);
            this.CMS_ImporterChaines.ResumeLayout(false);
            this.CMS_Canaux.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private FreeMultiPosteTV.Configuration.Configuration m_Configuration;
        private System.Collections.Generic.List<ChainesChaine> m_Chaines;
        private GroupeChaines m_GroupeDeChaines;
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






    }
}
