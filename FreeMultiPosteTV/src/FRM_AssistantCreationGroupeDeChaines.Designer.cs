namespace FreeMultiPosteTV
{
    partial class FRM_AssistantCreationGroupeDeChaines
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_AssistantCreationGroupeDeChaines));
            this.wizard1 = new LanmeVia.Controls.Wizard();
            this.wizardPageChainesPerso = new LanmeVia.Controls.WizardPage();
            this.wizardPageWebRadio = new LanmeVia.Controls.WizardPage();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.listeChainesSimpleWebRadio = new FreeMultiPosteTV.ListeChainesSimple();
            this.wizardPageWebTV = new LanmeVia.Controls.WizardPage();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.listeChainesSimpleWebTV = new FreeMultiPosteTV.ListeChainesSimple();
            this.wizardPageFreeBox = new LanmeVia.Controls.WizardPage();
            this.cmdDeselectionnerToutFreebox = new System.Windows.Forms.Button();
            this.cmdSelectionnerToutFreebox = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.listeChainesSimpleFreebox = new FreeMultiPosteTV.ListeChainesSimple();
            this.wizardPageCreerDebut = new LanmeVia.Controls.WizardPage();
            this.chkListePerso = new System.Windows.Forms.CheckBox();
            this.chkListeWebRadio = new System.Windows.Forms.CheckBox();
            this.chkListeWebTV = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkListeFreebox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCreerNomListe = new System.Windows.Forms.TextBox();
            this.wizardPageQueFaire = new LanmeVia.Controls.WizardPage();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.rbSupprimer = new System.Windows.Forms.RadioButton();
            this.rbModifier = new System.Windows.Forms.RadioButton();
            this.rbCreer = new System.Windows.Forms.RadioButton();
            this.wizardPageBienvenue = new LanmeVia.Controls.WizardPage();
            this.wizardPageFin = new LanmeVia.Controls.WizardPage();
            this.wizardPageSupprimerResume = new LanmeVia.Controls.WizardPage();
            this.lblTitreListeASupprimer = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.wizardPageSupprimerDebut = new LanmeVia.Controls.WizardPage();
            this.cmbListeASupprimer = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.wizardPageModifierDebut = new LanmeVia.Controls.WizardPage();
            this.cmbListeAModifier = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.wizardPageCreerModifierResume = new LanmeVia.Controls.WizardPage();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.lblResumeCreerModifier = new System.Windows.Forms.Label();
            this.wizardPagePersonnaliserListeChaines = new LanmeVia.Controls.WizardPage();
            this.chainesChaineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.canalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.descriptionTextBox = new System.Windows.Forms.TextBox();
            this.idTextBox = new System.Windows.Forms.TextBox();
            this.imageTextBox = new System.Windows.Forms.TextBox();
            this.mRLTextBox = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label canalLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label descriptionLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label idLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label imageLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label mRLLabel = new System.Windows.Forms.Label();
            this.wizard1.SuspendLayout();
            this.wizardPageChainesPerso.SuspendLayout();
            this.wizardPageWebRadio.SuspendLayout();
            this.wizardPageWebTV.SuspendLayout();
            this.wizardPageFreeBox.SuspendLayout();
            this.wizardPageCreerDebut.SuspendLayout();
            this.wizardPageQueFaire.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.wizardPageSupprimerResume.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.wizardPageSupprimerDebut.SuspendLayout();
            this.wizardPageModifierDebut.SuspendLayout();
            this.wizardPageCreerModifierResume.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chainesChaineBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.canalNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // wizard1
            // 
            this.wizard1.Controls.Add(this.wizardPageChainesPerso);
            this.wizard1.Controls.Add(this.wizardPageWebRadio);
            this.wizard1.Controls.Add(this.wizardPageWebTV);
            this.wizard1.Controls.Add(this.wizardPageFreeBox);
            this.wizard1.Controls.Add(this.wizardPageCreerDebut);
            this.wizard1.Controls.Add(this.wizardPageQueFaire);
            this.wizard1.Controls.Add(this.wizardPageBienvenue);
            this.wizard1.Controls.Add(this.wizardPageFin);
            this.wizard1.Controls.Add(this.wizardPageSupprimerResume);
            this.wizard1.Controls.Add(this.wizardPageSupprimerDebut);
            this.wizard1.Controls.Add(this.wizardPageModifierDebut);
            this.wizard1.Controls.Add(this.wizardPageCreerModifierResume);
            this.wizard1.Controls.Add(this.wizardPagePersonnaliserListeChaines);
            this.wizard1.HeaderImage = ((System.Drawing.Image)(resources.GetObject("wizard1.HeaderImage")));
            this.wizard1.Location = new System.Drawing.Point(0, 0);
            this.wizard1.Name = "wizard1";
            this.wizard1.Pages.AddRange(new LanmeVia.Controls.WizardPage[] {
            this.wizardPageBienvenue,
            this.wizardPageQueFaire,
            this.wizardPageCreerDebut,
            this.wizardPageFreeBox,
            this.wizardPageWebTV,
            this.wizardPageWebRadio,
            this.wizardPageChainesPerso,
            this.wizardPagePersonnaliserListeChaines,
            this.wizardPageCreerModifierResume,
            this.wizardPageModifierDebut,
            this.wizardPageSupprimerDebut,
            this.wizardPageSupprimerResume,
            this.wizardPageFin});
            this.wizard1.Size = new System.Drawing.Size(464, 342);
            this.wizard1.TabIndex = 0;
            this.wizard1.WelcomeImage = ((System.Drawing.Image)(resources.GetObject("wizard1.WelcomeImage")));
            this.wizard1.AfterSwitchPages += new LanmeVia.Controls.Wizard.AfterSwitchPagesEventHandler(this.wizard1_AfterSwitchPages);
            this.wizard1.BeforeSwitchPages += new LanmeVia.Controls.Wizard.BeforeSwitchPagesEventHandler(this.wizard1_BeforeSwitchPages);
            // 
            // wizardPageChainesPerso
            // 
            this.wizardPageChainesPerso.Controls.Add(canalLabel);
            this.wizardPageChainesPerso.Controls.Add(this.canalNumericUpDown);
            this.wizardPageChainesPerso.Controls.Add(descriptionLabel);
            this.wizardPageChainesPerso.Controls.Add(this.descriptionTextBox);
            this.wizardPageChainesPerso.Controls.Add(idLabel);
            this.wizardPageChainesPerso.Controls.Add(this.idTextBox);
            this.wizardPageChainesPerso.Controls.Add(imageLabel);
            this.wizardPageChainesPerso.Controls.Add(this.imageTextBox);
            this.wizardPageChainesPerso.Controls.Add(mRLLabel);
            this.wizardPageChainesPerso.Controls.Add(this.mRLTextBox);
            this.wizardPageChainesPerso.Description = "Vous pouvez ajouter ici vos propre chaînes personnalisées";
            this.wizardPageChainesPerso.Location = new System.Drawing.Point(0, 0);
            this.wizardPageChainesPerso.Name = "wizardPageChainesPerso";
            this.wizardPageChainesPerso.Size = new System.Drawing.Size(464, 294);
            this.wizardPageChainesPerso.TabIndex = 16;
            this.wizardPageChainesPerso.Title = "Chaînes personnalisées";
            // 
            // wizardPageWebRadio
            // 
            this.wizardPageWebRadio.Controls.Add(this.button3);
            this.wizardPageWebRadio.Controls.Add(this.button4);
            this.wizardPageWebRadio.Controls.Add(this.listeChainesSimpleWebRadio);
            this.wizardPageWebRadio.Description = "Vous pouvez ici ajouter dans votre liste de favoris des radios Internet";
            this.wizardPageWebRadio.Location = new System.Drawing.Point(0, 0);
            this.wizardPageWebRadio.Name = "wizardPageWebRadio";
            this.wizardPageWebRadio.Size = new System.Drawing.Size(464, 294);
            this.wizardPageWebRadio.TabIndex = 15;
            this.wizardPageWebRadio.Title = "Radios Internet (WebRadio)";
            // 
            // button3
            // 
            this.button3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button3.BackgroundImage")));
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button3.Location = new System.Drawing.Point(427, 104);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(25, 25);
            this.button3.TabIndex = 9;
            this.button3.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button4.BackgroundImage")));
            this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button4.Location = new System.Drawing.Point(427, 73);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(25, 25);
            this.button4.TabIndex = 8;
            this.button4.UseVisualStyleBackColor = true;
            // 
            // listeChainesSimpleWebRadio
            // 
            this.listeChainesSimpleWebRadio.Chaines = null;
            this.listeChainesSimpleWebRadio.ChainesSelectionnees = null;
            this.listeChainesSimpleWebRadio.Location = new System.Drawing.Point(12, 73);
            this.listeChainesSimpleWebRadio.Name = "listeChainesSimpleWebRadio";
            this.listeChainesSimpleWebRadio.Size = new System.Drawing.Size(409, 206);
            this.listeChainesSimpleWebRadio.TabIndex = 7;
            // 
            // wizardPageWebTV
            // 
            this.wizardPageWebTV.Controls.Add(this.button1);
            this.wizardPageWebTV.Controls.Add(this.button2);
            this.wizardPageWebTV.Controls.Add(this.listeChainesSimpleWebTV);
            this.wizardPageWebTV.Description = "Vous pouvez ici ajouter dans votre liste de favoris des chaînes Internet";
            this.wizardPageWebTV.Location = new System.Drawing.Point(0, 0);
            this.wizardPageWebTV.Name = "wizardPageWebTV";
            this.wizardPageWebTV.Size = new System.Drawing.Size(464, 294);
            this.wizardPageWebTV.TabIndex = 14;
            this.wizardPageWebTV.Title = "Chaînes Internet (WebTV)";
            // 
            // button1
            // 
            this.button1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1.BackgroundImage")));
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button1.Location = new System.Drawing.Point(427, 104);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(25, 25);
            this.button1.TabIndex = 6;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button2.BackgroundImage")));
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button2.Location = new System.Drawing.Point(427, 73);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(25, 25);
            this.button2.TabIndex = 5;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // listeChainesSimpleWebTV
            // 
            this.listeChainesSimpleWebTV.Chaines = null;
            this.listeChainesSimpleWebTV.ChainesSelectionnees = null;
            this.listeChainesSimpleWebTV.Location = new System.Drawing.Point(12, 73);
            this.listeChainesSimpleWebTV.Name = "listeChainesSimpleWebTV";
            this.listeChainesSimpleWebTV.Size = new System.Drawing.Size(409, 206);
            this.listeChainesSimpleWebTV.TabIndex = 4;
            // 
            // wizardPageFreeBox
            // 
            this.wizardPageFreeBox.Controls.Add(this.cmdDeselectionnerToutFreebox);
            this.wizardPageFreeBox.Controls.Add(this.cmdSelectionnerToutFreebox);
            this.wizardPageFreeBox.Controls.Add(this.label3);
            this.wizardPageFreeBox.Controls.Add(this.listeChainesSimpleFreebox);
            this.wizardPageFreeBox.Description = "Vous pouvez ici ajouter dans votre liste de favoris des chaînes de la Freebox";
            this.wizardPageFreeBox.Location = new System.Drawing.Point(0, 0);
            this.wizardPageFreeBox.Name = "wizardPageFreeBox";
            this.wizardPageFreeBox.Size = new System.Drawing.Size(464, 294);
            this.wizardPageFreeBox.TabIndex = 11;
            this.wizardPageFreeBox.Title = "Chaînes de la FreeBox";
            // 
            // cmdDeselectionnerToutFreebox
            // 
            this.cmdDeselectionnerToutFreebox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdDeselectionnerToutFreebox.BackgroundImage")));
            this.cmdDeselectionnerToutFreebox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdDeselectionnerToutFreebox.Location = new System.Drawing.Point(427, 116);
            this.cmdDeselectionnerToutFreebox.Name = "cmdDeselectionnerToutFreebox";
            this.cmdDeselectionnerToutFreebox.Size = new System.Drawing.Size(25, 25);
            this.cmdDeselectionnerToutFreebox.TabIndex = 3;
            this.cmdDeselectionnerToutFreebox.UseVisualStyleBackColor = true;
            this.cmdDeselectionnerToutFreebox.Click += new System.EventHandler(this.cmdDeselectionnerToutFreebox_Click);
            // 
            // cmdSelectionnerToutFreebox
            // 
            this.cmdSelectionnerToutFreebox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdSelectionnerToutFreebox.BackgroundImage")));
            this.cmdSelectionnerToutFreebox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdSelectionnerToutFreebox.Location = new System.Drawing.Point(427, 85);
            this.cmdSelectionnerToutFreebox.Name = "cmdSelectionnerToutFreebox";
            this.cmdSelectionnerToutFreebox.Size = new System.Drawing.Size(25, 25);
            this.cmdSelectionnerToutFreebox.TabIndex = 2;
            this.cmdSelectionnerToutFreebox.UseVisualStyleBackColor = true;
            this.cmdSelectionnerToutFreebox.Click += new System.EventHandler(this.cmdSelectionnerToutFreebox_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(342, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Les chaînes ci-dessous sont directement importer depuis votre Freebox";
            // 
            // listeChainesSimpleFreebox
            // 
            this.listeChainesSimpleFreebox.Chaines = null;
            this.listeChainesSimpleFreebox.ChainesSelectionnees = null;
            this.listeChainesSimpleFreebox.Location = new System.Drawing.Point(12, 85);
            this.listeChainesSimpleFreebox.Name = "listeChainesSimpleFreebox";
            this.listeChainesSimpleFreebox.Size = new System.Drawing.Size(409, 206);
            this.listeChainesSimpleFreebox.TabIndex = 0;
            // 
            // wizardPageCreerDebut
            // 
            this.wizardPageCreerDebut.Controls.Add(this.chkListePerso);
            this.wizardPageCreerDebut.Controls.Add(this.chkListeWebRadio);
            this.wizardPageCreerDebut.Controls.Add(this.chkListeWebTV);
            this.wizardPageCreerDebut.Controls.Add(this.label2);
            this.wizardPageCreerDebut.Controls.Add(this.chkListeFreebox);
            this.wizardPageCreerDebut.Controls.Add(this.label1);
            this.wizardPageCreerDebut.Controls.Add(this.txtCreerNomListe);
            this.wizardPageCreerDebut.Description = "Entrer ici le nom de votre liste de favoris et choisissez les types de chaînes que vous voulez voir figurer dans votre liste.";
            this.wizardPageCreerDebut.Location = new System.Drawing.Point(0, 0);
            this.wizardPageCreerDebut.Name = "wizardPageCreerDebut";
            this.wizardPageCreerDebut.Size = new System.Drawing.Size(464, 294);
            this.wizardPageCreerDebut.TabIndex = 13;
            this.wizardPageCreerDebut.Title = "Création d'une liste de chaînes favorites";
            // 
            // chkListePerso
            // 
            this.chkListePerso.AutoSize = true;
            this.chkListePerso.Location = new System.Drawing.Point(135, 246);
            this.chkListePerso.Name = "chkListePerso";
            this.chkListePerso.Size = new System.Drawing.Size(160, 17);
            this.chkListePerso.TabIndex = 6;
            this.chkListePerso.Text = "Des chaînes personnalisées";
            this.chkListePerso.UseVisualStyleBackColor = true;
            this.chkListePerso.CheckedChanged += new System.EventHandler(this.chkListeFreebox_CheckedChanged);
            // 
            // chkListeWebRadio
            // 
            this.chkListeWebRadio.AutoSize = true;
            this.chkListeWebRadio.Location = new System.Drawing.Point(135, 223);
            this.chkListeWebRadio.Name = "chkListeWebRadio";
            this.chkListeWebRadio.Size = new System.Drawing.Size(175, 17);
            this.chkListeWebRadio.TabIndex = 5;
            this.chkListeWebRadio.Text = "Des radios Internet  (webRadio)";
            this.chkListeWebRadio.UseVisualStyleBackColor = true;
            this.chkListeWebRadio.CheckedChanged += new System.EventHandler(this.chkListeFreebox_CheckedChanged);
            // 
            // chkListeWebTV
            // 
            this.chkListeWebTV.AutoSize = true;
            this.chkListeWebTV.Location = new System.Drawing.Point(135, 200);
            this.chkListeWebTV.Name = "chkListeWebTV";
            this.chkListeWebTV.Size = new System.Drawing.Size(189, 17);
            this.chkListeWebTV.TabIndex = 4;
            this.chkListeWebTV.Text = "Des chaînes TV Internet  (webTV)";
            this.chkListeWebTV.UseVisualStyleBackColor = true;
            this.chkListeWebTV.CheckedChanged += new System.EventHandler(this.chkListeFreebox_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(50, 149);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(247, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Dans votre liste de chaîne vous souhaitez ajouter :";
            // 
            // chkListeFreebox
            // 
            this.chkListeFreebox.AutoSize = true;
            this.chkListeFreebox.Location = new System.Drawing.Point(135, 177);
            this.chkListeFreebox.Name = "chkListeFreebox";
            this.chkListeFreebox.Size = new System.Drawing.Size(154, 17);
            this.chkListeFreebox.TabIndex = 2;
            this.chkListeFreebox.Text = "Des chaînes de la Freebox";
            this.chkListeFreebox.UseVisualStyleBackColor = true;
            this.chkListeFreebox.CheckedChanged += new System.EventHandler(this.chkListeFreebox_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(50, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Nom de votre liste de chaîne :";
            // 
            // txtCreerNomListe
            // 
            this.txtCreerNomListe.Location = new System.Drawing.Point(135, 106);
            this.txtCreerNomListe.Name = "txtCreerNomListe";
            this.txtCreerNomListe.Size = new System.Drawing.Size(241, 20);
            this.txtCreerNomListe.TabIndex = 0;
            this.txtCreerNomListe.TextChanged += new System.EventHandler(this.txtCreerNomListe_TextChanged);
            // 
            // wizardPageQueFaire
            // 
            this.wizardPageQueFaire.Controls.Add(this.pictureBox3);
            this.wizardPageQueFaire.Controls.Add(this.pictureBox2);
            this.wizardPageQueFaire.Controls.Add(this.pictureBox1);
            this.wizardPageQueFaire.Controls.Add(this.rbSupprimer);
            this.wizardPageQueFaire.Controls.Add(this.rbModifier);
            this.wizardPageQueFaire.Controls.Add(this.rbCreer);
            this.wizardPageQueFaire.Description = "Vous souhaiter créer, modifier ou supprimer une liste de favoris ?";
            this.wizardPageQueFaire.Location = new System.Drawing.Point(0, 0);
            this.wizardPageQueFaire.Name = "wizardPageQueFaire";
            this.wizardPageQueFaire.Size = new System.Drawing.Size(464, 294);
            this.wizardPageQueFaire.TabIndex = 12;
            this.wizardPageQueFaire.Title = "Que souhaitez vous faire ?";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(81, 197);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(17, 17);
            this.pictureBox3.TabIndex = 5;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(81, 157);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(17, 17);
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(81, 117);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(17, 17);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // rbSupprimer
            // 
            this.rbSupprimer.AutoCheck = false;
            this.rbSupprimer.AutoSize = true;
            this.rbSupprimer.Location = new System.Drawing.Point(104, 197);
            this.rbSupprimer.Name = "rbSupprimer";
            this.rbSupprimer.Size = new System.Drawing.Size(269, 17);
            this.rbSupprimer.TabIndex = 2;
            this.rbSupprimer.Text = "Je souhaite supprimer une liste de chaînes favorites";
            this.rbSupprimer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbSupprimer.UseVisualStyleBackColor = true;
            this.rbSupprimer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rbCreer_MouseClick);
            // 
            // rbModifier
            // 
            this.rbModifier.AutoCheck = false;
            this.rbModifier.AutoSize = true;
            this.rbModifier.Location = new System.Drawing.Point(104, 157);
            this.rbModifier.Name = "rbModifier";
            this.rbModifier.Size = new System.Drawing.Size(260, 17);
            this.rbModifier.TabIndex = 1;
            this.rbModifier.Text = "Je souhaite modifier une liste de chaînes favorites";
            this.rbModifier.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbModifier.UseVisualStyleBackColor = true;
            this.rbModifier.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rbCreer_MouseClick);
            // 
            // rbCreer
            // 
            this.rbCreer.AutoCheck = false;
            this.rbCreer.AutoSize = true;
            this.rbCreer.Location = new System.Drawing.Point(104, 117);
            this.rbCreer.Name = "rbCreer";
            this.rbCreer.Size = new System.Drawing.Size(291, 17);
            this.rbCreer.TabIndex = 0;
            this.rbCreer.Text = "Je souhaite créer une nouvelle liste de chaînes favorites";
            this.rbCreer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbCreer.UseVisualStyleBackColor = true;
            this.rbCreer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rbCreer_MouseClick);
            // 
            // wizardPageBienvenue
            // 
            this.wizardPageBienvenue.Description = "Cette assistant va vous guider afin de vous aider à créer, modifier, supprimer les listes de chaînes favorites qui sont disponible dans FreeMultiposteTV. Appuyez sur suivant pour continuer.";
            this.wizardPageBienvenue.Location = new System.Drawing.Point(0, 0);
            this.wizardPageBienvenue.Name = "wizardPageBienvenue";
            this.wizardPageBienvenue.Size = new System.Drawing.Size(464, 294);
            this.wizardPageBienvenue.Style = LanmeVia.Controls.WizardPageStyle.Welcome;
            this.wizardPageBienvenue.TabIndex = 10;
            this.wizardPageBienvenue.Title = "Assistant de gestion des liste de chaînes favorites";
            // 
            // wizardPageFin
            // 
            this.wizardPageFin.Description = "L'opération c'est déroulé avec succès";
            this.wizardPageFin.Location = new System.Drawing.Point(0, 0);
            this.wizardPageFin.Name = "wizardPageFin";
            this.wizardPageFin.Size = new System.Drawing.Size(464, 294);
            this.wizardPageFin.Style = LanmeVia.Controls.WizardPageStyle.Finish;
            this.wizardPageFin.TabIndex = 21;
            this.wizardPageFin.Title = "Assistant terminé";
            // 
            // wizardPageSupprimerResume
            // 
            this.wizardPageSupprimerResume.Controls.Add(this.lblTitreListeASupprimer);
            this.wizardPageSupprimerResume.Controls.Add(this.label7);
            this.wizardPageSupprimerResume.Controls.Add(this.pictureBox5);
            this.wizardPageSupprimerResume.Controls.Add(this.label6);
            this.wizardPageSupprimerResume.Description = "Etes-vous sûr de vouloir supprimer cette liste de chaînes favorites ?";
            this.wizardPageSupprimerResume.Location = new System.Drawing.Point(0, 0);
            this.wizardPageSupprimerResume.Name = "wizardPageSupprimerResume";
            this.wizardPageSupprimerResume.Size = new System.Drawing.Size(428, 208);
            this.wizardPageSupprimerResume.TabIndex = 20;
            this.wizardPageSupprimerResume.Title = "Suppression d'une liste de chaînes favorites";
            // 
            // lblTitreListeASupprimer
            // 
            this.lblTitreListeASupprimer.AutoSize = true;
            this.lblTitreListeASupprimer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitreListeASupprimer.Location = new System.Drawing.Point(225, 94);
            this.lblTitreListeASupprimer.Name = "lblTitreListeASupprimer";
            this.lblTitreListeASupprimer.Size = new System.Drawing.Size(94, 13);
            this.lblTitreListeASupprimer.TabIndex = 5;
            this.lblTitreListeASupprimer.Text = "Ma liste de test";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(127, 94);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Liste à supprimer :";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(52, 94);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(51, 50);
            this.pictureBox5.TabIndex = 3;
            this.pictureBox5.TabStop = false;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(127, 123);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(285, 152);
            this.label6.TabIndex = 2;
            this.label6.Text = "Etes-vous sur de vouloir supprimer cette liste de chaînes favorites ?\r\n\r\nAppuyer sur suivant pour supprimer cette liste.";
            // 
            // wizardPageSupprimerDebut
            // 
            this.wizardPageSupprimerDebut.Controls.Add(this.cmbListeASupprimer);
            this.wizardPageSupprimerDebut.Controls.Add(this.label5);
            this.wizardPageSupprimerDebut.Description = "Choisissez la liste de chaînes favorites que vous souhaiter supprimer";
            this.wizardPageSupprimerDebut.Location = new System.Drawing.Point(0, 0);
            this.wizardPageSupprimerDebut.Name = "wizardPageSupprimerDebut";
            this.wizardPageSupprimerDebut.Size = new System.Drawing.Size(428, 208);
            this.wizardPageSupprimerDebut.TabIndex = 19;
            this.wizardPageSupprimerDebut.Title = "Suppression d'une liste de chaînes favorites";
            // 
            // cmbListeASupprimer
            // 
            this.cmbListeASupprimer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbListeASupprimer.FormattingEnabled = true;
            this.cmbListeASupprimer.Location = new System.Drawing.Point(72, 152);
            this.cmbListeASupprimer.Name = "cmbListeASupprimer";
            this.cmbListeASupprimer.Size = new System.Drawing.Size(323, 21);
            this.cmbListeASupprimer.TabIndex = 3;
            this.cmbListeASupprimer.SelectedIndexChanged += new System.EventHandler(this.cmbListeAModifier_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(69, 121);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(335, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Choisissez la liste de chaînes favorites que vous souhaiter supprimer :";
            // 
            // wizardPageModifierDebut
            // 
            this.wizardPageModifierDebut.Controls.Add(this.cmbListeAModifier);
            this.wizardPageModifierDebut.Controls.Add(this.label4);
            this.wizardPageModifierDebut.Description = "Choisissez la liste de chaînes favorites que vous souhaiter modifier";
            this.wizardPageModifierDebut.Location = new System.Drawing.Point(0, 0);
            this.wizardPageModifierDebut.Name = "wizardPageModifierDebut";
            this.wizardPageModifierDebut.Size = new System.Drawing.Size(428, 208);
            this.wizardPageModifierDebut.TabIndex = 18;
            this.wizardPageModifierDebut.Title = "Modification d'une liste de chaînes favorites";
            // 
            // cmbListeAModifier
            // 
            this.cmbListeAModifier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbListeAModifier.FormattingEnabled = true;
            this.cmbListeAModifier.Location = new System.Drawing.Point(72, 152);
            this.cmbListeAModifier.Name = "cmbListeAModifier";
            this.cmbListeAModifier.Size = new System.Drawing.Size(323, 21);
            this.cmbListeAModifier.TabIndex = 1;
            this.cmbListeAModifier.SelectedIndexChanged += new System.EventHandler(this.cmbListeAModifier_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(69, 121);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(326, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Choisissez la liste de chaînes favorites que vous souhaiter modifier :";
            // 
            // wizardPageCreerModifierResume
            // 
            this.wizardPageCreerModifierResume.Controls.Add(this.pictureBox4);
            this.wizardPageCreerModifierResume.Controls.Add(this.lblResumeCreerModifier);
            this.wizardPageCreerModifierResume.Description = "Résume de ce que vous avez demandé";
            this.wizardPageCreerModifierResume.Location = new System.Drawing.Point(0, 0);
            this.wizardPageCreerModifierResume.Name = "wizardPageCreerModifierResume";
            this.wizardPageCreerModifierResume.Size = new System.Drawing.Size(428, 208);
            this.wizardPageCreerModifierResume.TabIndex = 17;
            this.wizardPageCreerModifierResume.Title = "Résumé";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(57, 85);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(51, 50);
            this.pictureBox4.TabIndex = 1;
            this.pictureBox4.TabStop = false;
            // 
            // lblResumeCreerModifier
            // 
            this.lblResumeCreerModifier.Location = new System.Drawing.Point(132, 96);
            this.lblResumeCreerModifier.Name = "lblResumeCreerModifier";
            this.lblResumeCreerModifier.Size = new System.Drawing.Size(285, 170);
            this.lblResumeCreerModifier.TabIndex = 0;
            this.lblResumeCreerModifier.Text = "Voici le texte de résumé";
            // 
            // wizardPagePersonnaliserListeChaines
            // 
            this.wizardPagePersonnaliserListeChaines.Description = "Vous pouvez ici personnaliser la liste des chaînes";
            this.wizardPagePersonnaliserListeChaines.Location = new System.Drawing.Point(0, 0);
            this.wizardPagePersonnaliserListeChaines.Name = "wizardPagePersonnaliserListeChaines";
            this.wizardPagePersonnaliserListeChaines.Size = new System.Drawing.Size(428, 208);
            this.wizardPagePersonnaliserListeChaines.TabIndex = 22;
            this.wizardPagePersonnaliserListeChaines.Title = "Personnaliser la liste des chaînes";
            // 
            // chainesChaineBindingSource
            // 
            this.chainesChaineBindingSource.DataSource = typeof(FreeMultiPosteTV.ChainesChaine);
            // 
            // canalLabel
            // 
            canalLabel.AutoSize = true;
            canalLabel.Location = new System.Drawing.Point(103, 115);
            canalLabel.Name = "canalLabel";
            canalLabel.Size = new System.Drawing.Size(37, 13);
            canalLabel.TabIndex = 0;
            canalLabel.Text = "Canal:";
            // 
            // canalNumericUpDown
            // 
            this.canalNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.chainesChaineBindingSource, "Canal", true));
            this.canalNumericUpDown.Location = new System.Drawing.Point(172, 115);
            this.canalNumericUpDown.Name = "canalNumericUpDown";
            this.canalNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.canalNumericUpDown.TabIndex = 1;
            // 
            // descriptionLabel
            // 
            descriptionLabel.AutoSize = true;
            descriptionLabel.Location = new System.Drawing.Point(103, 144);
            descriptionLabel.Name = "descriptionLabel";
            descriptionLabel.Size = new System.Drawing.Size(63, 13);
            descriptionLabel.TabIndex = 2;
            descriptionLabel.Text = "Description:";
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.chainesChaineBindingSource, "Description", true));
            this.descriptionTextBox.Location = new System.Drawing.Point(172, 141);
            this.descriptionTextBox.Name = "descriptionTextBox";
            this.descriptionTextBox.Size = new System.Drawing.Size(120, 20);
            this.descriptionTextBox.TabIndex = 3;
            // 
            // idLabel
            // 
            idLabel.AutoSize = true;
            idLabel.Location = new System.Drawing.Point(103, 170);
            idLabel.Name = "idLabel";
            idLabel.Size = new System.Drawing.Size(19, 13);
            idLabel.TabIndex = 4;
            idLabel.Text = "Id:";
            // 
            // idTextBox
            // 
            this.idTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.chainesChaineBindingSource, "Id", true));
            this.idTextBox.Location = new System.Drawing.Point(172, 167);
            this.idTextBox.Name = "idTextBox";
            this.idTextBox.Size = new System.Drawing.Size(120, 20);
            this.idTextBox.TabIndex = 5;
            // 
            // imageLabel
            // 
            imageLabel.AutoSize = true;
            imageLabel.Location = new System.Drawing.Point(103, 196);
            imageLabel.Name = "imageLabel";
            imageLabel.Size = new System.Drawing.Size(39, 13);
            imageLabel.TabIndex = 6;
            imageLabel.Text = "Image:";
            // 
            // imageTextBox
            // 
            this.imageTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.chainesChaineBindingSource, "Image", true));
            this.imageTextBox.Location = new System.Drawing.Point(172, 193);
            this.imageTextBox.Name = "imageTextBox";
            this.imageTextBox.Size = new System.Drawing.Size(120, 20);
            this.imageTextBox.TabIndex = 7;
            // 
            // mRLLabel
            // 
            mRLLabel.AutoSize = true;
            mRLLabel.Location = new System.Drawing.Point(103, 222);
            mRLLabel.Name = "mRLLabel";
            mRLLabel.Size = new System.Drawing.Size(33, 13);
            mRLLabel.TabIndex = 8;
            mRLLabel.Text = "MRL:";
            // 
            // mRLTextBox
            // 
            this.mRLTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.chainesChaineBindingSource, "MRL", true));
            this.mRLTextBox.Location = new System.Drawing.Point(172, 219);
            this.mRLTextBox.Name = "mRLTextBox";
            this.mRLTextBox.Size = new System.Drawing.Size(120, 20);
            this.mRLTextBox.TabIndex = 9;
            // 
            // FRM_AssistantCreationGroupeDeChaines
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 342);
            this.Controls.Add(this.wizard1);
            this.Name = "FRM_AssistantCreationGroupeDeChaines";
            this.Text = "FRM_AssistantCreationGroupeDeChaines";
            this.Load += new System.EventHandler(this.FRM_AssistantCreationGroupeDeChaines_Load);
            this.wizard1.ResumeLayout(false);
            this.wizardPageChainesPerso.ResumeLayout(false);
            this.wizardPageChainesPerso.PerformLayout();
            this.wizardPageWebRadio.ResumeLayout(false);
            this.wizardPageWebTV.ResumeLayout(false);
            this.wizardPageFreeBox.ResumeLayout(false);
            this.wizardPageFreeBox.PerformLayout();
            this.wizardPageCreerDebut.ResumeLayout(false);
            this.wizardPageCreerDebut.PerformLayout();
            this.wizardPageQueFaire.ResumeLayout(false);
            this.wizardPageQueFaire.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.wizardPageSupprimerResume.ResumeLayout(false);
            this.wizardPageSupprimerResume.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.wizardPageSupprimerDebut.ResumeLayout(false);
            this.wizardPageSupprimerDebut.PerformLayout();
            this.wizardPageModifierDebut.ResumeLayout(false);
            this.wizardPageModifierDebut.PerformLayout();
            this.wizardPageCreerModifierResume.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chainesChaineBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.canalNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private LanmeVia.Controls.Wizard wizard1;
        private LanmeVia.Controls.WizardPage wizardPageBienvenue;
        private LanmeVia.Controls.WizardPage wizardPageFreeBox;
        private LanmeVia.Controls.WizardPage wizardPageCreerDebut;
        private System.Windows.Forms.CheckBox chkListeFreebox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCreerNomListe;
        private System.Windows.Forms.CheckBox chkListeWebRadio;
        private System.Windows.Forms.CheckBox chkListeWebTV;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkListePerso;
        private ListeChainesSimple listeChainesSimpleFreebox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button cmdDeselectionnerToutFreebox;
        private System.Windows.Forms.Button cmdSelectionnerToutFreebox;
        private LanmeVia.Controls.WizardPage wizardPageChainesPerso;
        private LanmeVia.Controls.WizardPage wizardPageWebRadio;
        private LanmeVia.Controls.WizardPage wizardPageWebTV;
        private LanmeVia.Controls.WizardPage wizardPageModifierDebut;
        private LanmeVia.Controls.WizardPage wizardPageCreerModifierResume;
        private LanmeVia.Controls.WizardPage wizardPageSupprimerResume;
        private LanmeVia.Controls.WizardPage wizardPageSupprimerDebut;
        private LanmeVia.Controls.WizardPage wizardPageFin;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label lblResumeCreerModifier;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private ListeChainesSimple listeChainesSimpleWebRadio;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private ListeChainesSimple listeChainesSimpleWebTV;
        private System.Windows.Forms.ComboBox cmbListeAModifier;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbListeASupprimer;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label label6;
        private LanmeVia.Controls.WizardPage wizardPagePersonnaliserListeChaines;
        private LanmeVia.Controls.WizardPage wizardPageQueFaire;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.RadioButton rbSupprimer;
        private System.Windows.Forms.RadioButton rbModifier;
        private System.Windows.Forms.RadioButton rbCreer;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblTitreListeASupprimer;
        private System.Windows.Forms.NumericUpDown canalNumericUpDown;
        private System.Windows.Forms.BindingSource chainesChaineBindingSource;
        private System.Windows.Forms.TextBox descriptionTextBox;
        private System.Windows.Forms.TextBox idTextBox;
        private System.Windows.Forms.TextBox imageTextBox;
        private System.Windows.Forms.TextBox mRLTextBox;
    }
}
