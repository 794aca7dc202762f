namespace FreeMultiPosteTV.Recording.Scheduling.Controles
{
    partial class CtrlEnregistrement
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
            this.enregistrementBaseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupeDeChainesComboBox = new System.Windows.Forms.ComboBox();
            this.heureDebutDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.motDePasseTextBox = new System.Windows.Forms.TextBox();
            this.utilisateurTextBox = new System.Windows.Forms.TextBox();
            this.dureeEnregistrementNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.canalChaineComboBox = new System.Windows.Forms.ComboBox();
            this.chainesChaineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.utiliserCompteLocalCheckBox = new System.Windows.Forms.CheckBox();
            this.CMB_Periodicite = new System.Windows.Forms.ComboBox();
            this.LBL_Duree = new System.Windows.Forms.Label();
            this.PanelPeriodicite = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.reveillerCheckBox = new System.Windows.Forms.CheckBox();
            this.afficherEnregistrementCheckBox = new System.Windows.Forms.CheckBox();
            this.modeAffichageComboBox = new System.Windows.Forms.ComboBox();
            this.apresEnregistrementComboBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.nomFichierTextBox = new System.Windows.Forms.TextBox();
            this.actifCheckBox = new System.Windows.Forms.CheckBox();
            this.PB_ImageChaine = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupeChainesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            System.Windows.Forms.Label groupeDeChainesLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label heureDebutLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label motDePasseLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label nomLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label utilisateurLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label dureeEnregistrementLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label modeAffichageLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label afficherEnregistrementLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.enregistrementBaseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dureeEnregistrementNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chainesChaineBindingSource)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_ImageChaine)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupeChainesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // groupeDeChainesLabel
            // 
            groupeDeChainesLabel.AutoSize = true;
            groupeDeChainesLabel.Location = new System.Drawing.Point(297, 17);
            groupeDeChainesLabel.Name = "groupeDeChainesLabel";
            groupeDeChainesLabel.Size = new System.Drawing.Size(100, 13);
            groupeDeChainesLabel.TabIndex = 1;
            groupeDeChainesLabel.Text = "Groupe de chaines:";
            // 
            // heureDebutLabel
            // 
            heureDebutLabel.AutoSize = true;
            heureDebutLabel.Location = new System.Drawing.Point(7, 20);
            heureDebutLabel.Name = "heureDebutLabel";
            heureDebutLabel.Size = new System.Drawing.Size(84, 13);
            heureDebutLabel.TabIndex = 0;
            heureDebutLabel.Text = "Heure de début:";
            // 
            // motDePasseLabel
            // 
            motDePasseLabel.AutoSize = true;
            motDePasseLabel.Location = new System.Drawing.Point(5, 73);
            motDePasseLabel.Name = "motDePasseLabel";
            motDePasseLabel.Size = new System.Drawing.Size(74, 13);
            motDePasseLabel.TabIndex = 4;
            motDePasseLabel.Text = "Mot de passe:";
            // 
            // nomLabel
            // 
            nomLabel.AutoSize = true;
            nomLabel.Location = new System.Drawing.Point(3, 11);
            nomLabel.Name = "nomLabel";
            nomLabel.Size = new System.Drawing.Size(32, 13);
            nomLabel.TabIndex = 0;
            nomLabel.Text = "Nom:";
            // 
            // utilisateurLabel
            // 
            utilisateurLabel.AutoSize = true;
            utilisateurLabel.Location = new System.Drawing.Point(5, 22);
            utilisateurLabel.Name = "utilisateurLabel";
            utilisateurLabel.Size = new System.Drawing.Size(56, 13);
            utilisateurLabel.TabIndex = 2;
            utilisateurLabel.Text = "Utilisateur:";
            // 
            // dureeEnregistrementLabel
            // 
            dureeEnregistrementLabel.AutoSize = true;
            dureeEnregistrementLabel.Location = new System.Drawing.Point(7, 79);
            dureeEnregistrementLabel.Name = "dureeEnregistrementLabel";
            dureeEnregistrementLabel.Size = new System.Drawing.Size(84, 13);
            dureeEnregistrementLabel.TabIndex = 4;
            dureeEnregistrementLabel.Text = "Durée (minutes):";
            // 
            // modeAffichageLabel
            // 
            modeAffichageLabel.AutoSize = true;
            modeAffichageLabel.Location = new System.Drawing.Point(7, 18);
            modeAffichageLabel.Name = "modeAffichageLabel";
            modeAffichageLabel.Size = new System.Drawing.Size(92, 13);
            modeAffichageLabel.TabIndex = 0;
            modeAffichageLabel.Text = "Mode d'affichage:";
            // 
            // afficherEnregistrementLabel
            // 
            afficherEnregistrementLabel.AutoSize = true;
            afficherEnregistrementLabel.Location = new System.Drawing.Point(7, 88);
            afficherEnregistrementLabel.Name = "afficherEnregistrementLabel";
            afficherEnregistrementLabel.Size = new System.Drawing.Size(122, 13);
            afficherEnregistrementLabel.TabIndex = 6;
            afficherEnregistrementLabel.Text = "Afficher l'enregistrement:";
            // 
            // enregistrementBaseBindingSource
            // 
            this.enregistrementBaseBindingSource.AllowNew = false;
            this.enregistrementBaseBindingSource.DataSource = typeof(EnregistrementBase);
            // 
            // groupeDeChainesComboBox
            // 
            this.groupeDeChainesComboBox.DataSource = this.groupeChainesBindingSource;
            this.groupeDeChainesComboBox.DisplayMember = "InternalFileName";
            this.groupeDeChainesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.groupeDeChainesComboBox.FormattingEnabled = true;
            this.groupeDeChainesComboBox.Location = new System.Drawing.Point(403, 14);
            this.groupeDeChainesComboBox.Name = "groupeDeChainesComboBox";
            this.groupeDeChainesComboBox.Size = new System.Drawing.Size(232, 21);
            this.groupeDeChainesComboBox.TabIndex = 2;
            this.groupeDeChainesComboBox.ValueMember = "Media";
            this.groupeDeChainesComboBox.SelectedIndexChanged += new System.EventHandler(this.groupeDeChainesComboBox_SelectedIndexChanged);
            // 
            // heureDebutDateTimePicker
            // 
            this.heureDebutDateTimePicker.CustomFormat = "Le  dd/MM/yyyy  à  HH:mm";
            this.heureDebutDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.enregistrementBaseBindingSource, "HeureDebut", true));
            this.heureDebutDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.heureDebutDateTimePicker.Location = new System.Drawing.Point(124, 16);
            this.heureDebutDateTimePicker.Name = "heureDebutDateTimePicker";
            this.heureDebutDateTimePicker.ShowUpDown = true;
            this.heureDebutDateTimePicker.Size = new System.Drawing.Size(159, 20);
            this.heureDebutDateTimePicker.TabIndex = 1;
            this.heureDebutDateTimePicker.ValueChanged += new System.EventHandler(this.heureDebutDateTimePicker_ValueChanged);
            // 
            // motDePasseTextBox
            // 
            this.motDePasseTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.enregistrementBaseBindingSource, "MotDePasse", true));
            this.motDePasseTextBox.Location = new System.Drawing.Point(123, 70);
            this.motDePasseTextBox.Name = "motDePasseTextBox";
            this.motDePasseTextBox.PasswordChar = '*';
            this.motDePasseTextBox.Size = new System.Drawing.Size(212, 20);
            this.motDePasseTextBox.TabIndex = 5;
            // 
            // utilisateurTextBox
            // 
            this.utilisateurTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.enregistrementBaseBindingSource, "Utilisateur", true));
            this.utilisateurTextBox.Location = new System.Drawing.Point(123, 19);
            this.utilisateurTextBox.Name = "utilisateurTextBox";
            this.utilisateurTextBox.Size = new System.Drawing.Size(212, 20);
            this.utilisateurTextBox.TabIndex = 3;
            // 
            // dureeEnregistrementNumericUpDown
            // 
            this.dureeEnregistrementNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.enregistrementBaseBindingSource, "DureeEnregistrement", true));
            this.dureeEnregistrementNumericUpDown.Location = new System.Drawing.Point(124, 77);
            this.dureeEnregistrementNumericUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.dureeEnregistrementNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dureeEnregistrementNumericUpDown.Name = "dureeEnregistrementNumericUpDown";
            this.dureeEnregistrementNumericUpDown.Size = new System.Drawing.Size(77, 20);
            this.dureeEnregistrementNumericUpDown.TabIndex = 5;
            this.dureeEnregistrementNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.dureeEnregistrementNumericUpDown.ValueChanged += new System.EventHandler(this.dureeEnregistrementNumericUpDown_ValueChanged);
            // 
            // canalChaineComboBox
            // 
            this.canalChaineComboBox.DataSource = this.chainesChaineBindingSource;
            this.canalChaineComboBox.DisplayMember = "Name";
            this.canalChaineComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.canalChaineComboBox.FormattingEnabled = true;
            this.canalChaineComboBox.Location = new System.Drawing.Point(68, 14);
            this.canalChaineComboBox.Name = "canalChaineComboBox";
            this.canalChaineComboBox.Size = new System.Drawing.Size(215, 21);
            this.canalChaineComboBox.TabIndex = 0;
            this.canalChaineComboBox.ValueMember = "Channel";
            this.canalChaineComboBox.SelectedIndexChanged += new System.EventHandler(this.canalChaineComboBox_SelectedIndexChanged);
            // 
            // chainesChaineBindingSource
            // 
            this.chainesChaineBindingSource.AllowNew = false;
            this.chainesChaineBindingSource.DataSource = typeof(MediaListMedia);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.utiliserCompteLocalCheckBox);
            this.groupBox2.Controls.Add(utilisateurLabel);
            this.groupBox2.Controls.Add(this.utilisateurTextBox);
            this.groupBox2.Controls.Add(motDePasseLabel);
            this.groupBox2.Controls.Add(this.motDePasseTextBox);
            this.groupBox2.Location = new System.Drawing.Point(300, 255);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(350, 96);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Utilisateur qui lancera l'enregistrement";
            // 
            // utiliserCompteLocalCheckBox
            // 
            this.utiliserCompteLocalCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.enregistrementBaseBindingSource, "UtiliserCompteLocal", true));
            this.utiliserCompteLocalCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.utiliserCompteLocalCheckBox.Location = new System.Drawing.Point(8, 40);
            this.utiliserCompteLocalCheckBox.Name = "utiliserCompteLocalCheckBox";
            this.utiliserCompteLocalCheckBox.Size = new System.Drawing.Size(336, 28);
            this.utiliserCompteLocalCheckBox.TabIndex = 1;
            this.utiliserCompteLocalCheckBox.Text = "Il faut qu'une session de l'utilisateur soit ouverte pour que l'enregistrement se lance sinon décochez cette case afin d'entrer un mot de passe.";
            this.utiliserCompteLocalCheckBox.CheckedChanged += new System.EventHandler(this.utiliserCompteLocalCheckBox_CheckedChanged);
            // 
            // CMB_Periodicite
            // 
            this.CMB_Periodicite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Periodicite.FormattingEnabled = true;
            this.CMB_Periodicite.Items.AddRange(new object[] {
            "Une seule fois",
            "Chaque jour",
            "Chaque semaine",
            "Chaque mois"});
            this.CMB_Periodicite.Location = new System.Drawing.Point(526, 95);
            this.CMB_Periodicite.Name = "CMB_Periodicite";
            this.CMB_Periodicite.Size = new System.Drawing.Size(109, 21);
            this.CMB_Periodicite.TabIndex = 8;
            this.CMB_Periodicite.SelectedIndexChanged += new System.EventHandler(this.CMB_Periodicite_SelectedIndexChanged);
            // 
            // LBL_Duree
            // 
            this.LBL_Duree.AutoSize = true;
            this.LBL_Duree.Location = new System.Drawing.Point(207, 79);
            this.LBL_Duree.Name = "LBL_Duree";
            this.LBL_Duree.Size = new System.Drawing.Size(37, 13);
            this.LBL_Duree.TabIndex = 6;
            this.LBL_Duree.Text = "00h10";
            // 
            // PanelPeriodicite
            // 
            this.PanelPeriodicite.Location = new System.Drawing.Point(300, 100);
            this.PanelPeriodicite.Name = "PanelPeriodicite";
            this.PanelPeriodicite.Size = new System.Drawing.Size(350, 149);
            this.PanelPeriodicite.TabIndex = 7;
            this.PanelPeriodicite.TabStop = false;
            this.PanelPeriodicite.Text = "Périodicité";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dateTimePicker1);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(dureeEnregistrementLabel);
            this.groupBox3.Controls.Add(this.LBL_Duree);
            this.groupBox3.Controls.Add(this.heureDebutDateTimePicker);
            this.groupBox3.Controls.Add(heureDebutLabel);
            this.groupBox3.Controls.Add(this.dureeEnregistrementNumericUpDown);
            this.groupBox3.Location = new System.Drawing.Point(0, 100);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(289, 107);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Horaire";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "Le  dd/MM/yyyy  à  HH:mm";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(124, 45);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ShowUpDown = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(159, 20);
            this.dateTimePicker1.TabIndex = 3;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Heure de fin:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.reveillerCheckBox);
            this.groupBox4.Controls.Add(afficherEnregistrementLabel);
            this.groupBox4.Controls.Add(this.afficherEnregistrementCheckBox);
            this.groupBox4.Controls.Add(modeAffichageLabel);
            this.groupBox4.Controls.Add(this.modeAffichageComboBox);
            this.groupBox4.Controls.Add(this.apresEnregistrementComboBox);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Location = new System.Drawing.Point(0, 211);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(289, 111);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Options";
            // 
            // reveillerCheckBox
            // 
            this.reveillerCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.enregistrementBaseBindingSource, "Reveiller", true));
            this.reveillerCheckBox.Location = new System.Drawing.Point(132, 61);
            this.reveillerCheckBox.Name = "reveillerCheckBox";
            this.reveillerCheckBox.Size = new System.Drawing.Size(32, 24);
            this.reveillerCheckBox.TabIndex = 5;
            // 
            // afficherEnregistrementCheckBox
            // 
            this.afficherEnregistrementCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.enregistrementBaseBindingSource, "AfficherEnregistrement", true));
            this.afficherEnregistrementCheckBox.Location = new System.Drawing.Point(132, 83);
            this.afficherEnregistrementCheckBox.Name = "afficherEnregistrementCheckBox";
            this.afficherEnregistrementCheckBox.Size = new System.Drawing.Size(32, 24);
            this.afficherEnregistrementCheckBox.TabIndex = 7;
            // 
            // modeAffichageComboBox
            // 
            this.modeAffichageComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.enregistrementBaseBindingSource, "ModeAffichage", true));
            this.modeAffichageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.modeAffichageComboBox.FormattingEnabled = true;
            this.modeAffichageComboBox.Items.AddRange(new object[] {
            "Last",
            "Normal",
            "Small",
            "Fullscreen"});
            this.modeAffichageComboBox.Location = new System.Drawing.Point(124, 15);
            this.modeAffichageComboBox.Name = "modeAffichageComboBox";
            this.modeAffichageComboBox.Size = new System.Drawing.Size(159, 21);
            this.modeAffichageComboBox.TabIndex = 1;
            // 
            // apresEnregistrementComboBox
            // 
            this.apresEnregistrementComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.enregistrementBaseBindingSource, "ApresEnregistrement", true));
            this.apresEnregistrementComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.apresEnregistrementComboBox.FormattingEnabled = true;
            this.apresEnregistrementComboBox.Items.AddRange(new object[] {
            "NeRienFaire",
            "QuitterApplication",
            "MettreEnVeille",
            "Eteindre"});
            this.apresEnregistrementComboBox.Location = new System.Drawing.Point(124, 37);
            this.apresEnregistrementComboBox.Name = "apresEnregistrementComboBox";
            this.apresEnregistrementComboBox.Size = new System.Drawing.Size(159, 21);
            this.apresEnregistrementComboBox.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Après l'enregistrement:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Réveiller l'ordinateur:";
            // 
            // nomFichierTextBox
            // 
            this.nomFichierTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.enregistrementBaseBindingSource, "NomFichier", true));
            this.nomFichierTextBox.Location = new System.Drawing.Point(41, 8);
            this.nomFichierTextBox.MaxLength = 150;
            this.nomFichierTextBox.Name = "nomFichierTextBox";
            this.nomFichierTextBox.Size = new System.Drawing.Size(242, 20);
            this.nomFichierTextBox.TabIndex = 1;
            this.nomFichierTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nomFichierTextBox_KeyPress);
            // 
            // actifCheckBox
            // 
            this.actifCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.enregistrementBaseBindingSource, "Actif", true));
            this.actifCheckBox.Location = new System.Drawing.Point(300, 6);
            this.actifCheckBox.Name = "actifCheckBox";
            this.actifCheckBox.Size = new System.Drawing.Size(157, 24);
            this.actifCheckBox.TabIndex = 6;
            this.actifCheckBox.Text = "Activer cet enregistrement";
            // 
            // PB_ImageChaine
            // 
            this.PB_ImageChaine.Location = new System.Drawing.Point(6, 14);
            this.PB_ImageChaine.Name = "PB_ImageChaine";
            this.PB_ImageChaine.Size = new System.Drawing.Size(56, 41);
            this.PB_ImageChaine.TabIndex = 11;
            this.PB_ImageChaine.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.PB_ImageChaine);
            this.groupBox1.Controls.Add(this.canalChaineComboBox);
            this.groupBox1.Controls.Add(this.groupeDeChainesComboBox);
            this.groupBox1.Controls.Add(groupeDeChainesLabel);
            this.groupBox1.Location = new System.Drawing.Point(0, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(650, 58);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Chaine";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(91, 328);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(198, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "Afficher les propriétés avancés >>>";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupeChainesBindingSource
            // 
            this.groupeChainesBindingSource.DataSource = typeof(global::MediaList);
            // 
            // CtrlEnregistrement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.actifCheckBox);
            this.Controls.Add(this.nomFichierTextBox);
            this.Controls.Add(this.CMB_Periodicite);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.PanelPeriodicite);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(nomLabel);
            this.Name = "CtrlEnregistrement";
            this.Size = new System.Drawing.Size(650, 355);
            this.Load += new System.EventHandler(this.Enregistrement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.enregistrementBaseBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dureeEnregistrementNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chainesChaineBindingSource)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_ImageChaine)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupeChainesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource enregistrementBaseBindingSource;
        private System.Windows.Forms.ComboBox groupeDeChainesComboBox;
        private System.Windows.Forms.DateTimePicker heureDebutDateTimePicker;
        private System.Windows.Forms.TextBox motDePasseTextBox;
        private System.Windows.Forms.TextBox utilisateurTextBox;
        private System.Windows.Forms.NumericUpDown dureeEnregistrementNumericUpDown;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox CMB_Periodicite;
        private System.Windows.Forms.BindingSource chainesChaineBindingSource;
        private System.Windows.Forms.Label LBL_Duree;
        private System.Windows.Forms.GroupBox PanelPeriodicite;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox apresEnregistrementComboBox;
        private System.Windows.Forms.CheckBox utiliserCompteLocalCheckBox;
        private System.Windows.Forms.CheckBox afficherEnregistrementCheckBox;
        private System.Windows.Forms.ComboBox modeAffichageComboBox;
        private System.Windows.Forms.TextBox nomFichierTextBox;
        private System.Windows.Forms.CheckBox reveillerCheckBox;
        private System.Windows.Forms.ComboBox canalChaineComboBox;
        private System.Windows.Forms.CheckBox actifCheckBox;
        private System.Windows.Forms.PictureBox PB_ImageChaine;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.BindingSource groupeChainesBindingSource;
    }
}
