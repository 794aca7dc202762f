namespace FreeMultiPosteTV.TVListings
{
	partial class FRM_EditeurParametresGuideTV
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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label groupeDeChainesLabel;
			System.Windows.Forms.Label modeAffichageLabel;
			System.Windows.Forms.Label magnitudeAnimationLabel;
			System.Windows.Forms.Label intervalleAffichageEchelleMinutesLabel;
			System.Windows.Forms.Label minutesParPixelLabel;
			System.Windows.Forms.Label hauteurNavigateurLabel;
			System.Windows.Forms.Label nomLabel;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_EditeurParametresGuideTV));
			this.agrandirSousLaSourisCheckBox = new System.Windows.Forms.CheckBox();
			this.parametresGuideTVBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.animerAgrandirSousLaSourisCheckBox = new System.Windows.Forms.CheckBox();
			this.dessinerAvecCoinsArrondisCheckBox = new System.Windows.Forms.CheckBox();
			this.groupeDeChainesComboBox = new System.Windows.Forms.ComboBox();
			this.magnitudeAnimationNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.minutesParPixelTextBox = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.jourDuMoisNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.jourDeSemaineComboBox = new System.Windows.Forms.ComboBox();
			this.RB_ChaqueMois = new System.Windows.Forms.RadioButton();
			this.RB_ChaqueSemaines = new System.Windows.Forms.RadioButton();
			this.RB_TousLesJours = new System.Windows.Forms.RadioButton();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.CMD_OK = new System.Windows.Forms.Button();
			this.heureNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.minuteNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.decaHeureNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.decaMinNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.RB_A = new System.Windows.Forms.RadioButton();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.afficherSuivantSiHoraireDepasseCheckBox = new System.Windows.Forms.CheckBox();
			this.afficherProgrammeSuivantCheckBox = new System.Windows.Forms.CheckBox();
			this.grilleCompleteCheckBox = new System.Windows.Forms.CheckBox();
			this.button1 = new System.Windows.Forms.Button();
			this.intervalleAffichageEchelleMinutesNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.hauteurNavigateurNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.button2 = new System.Windows.Forms.Button();
			this.nomTextBox = new System.Windows.Forms.TextBox();
			this.activerInfoBulleCheckBox = new System.Windows.Forms.CheckBox();
			this.CMD_AjouterGroupeDeChaines = new System.Windows.Forms.Button();
			groupeDeChainesLabel = new System.Windows.Forms.Label();
			modeAffichageLabel = new System.Windows.Forms.Label();
			magnitudeAnimationLabel = new System.Windows.Forms.Label();
			intervalleAffichageEchelleMinutesLabel = new System.Windows.Forms.Label();
			minutesParPixelLabel = new System.Windows.Forms.Label();
			hauteurNavigateurLabel = new System.Windows.Forms.Label();
			nomLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.parametresGuideTVBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.magnitudeAnimationNumericUpDown)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.jourDuMoisNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.heureNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.minuteNumericUpDown)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.decaHeureNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.decaMinNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.intervalleAffichageEchelleMinutesNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hauteurNavigateurNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// groupeDeChainesLabel
			// 
			groupeDeChainesLabel.AutoSize = true;
			groupeDeChainesLabel.Location = new System.Drawing.Point(12, 65);
			groupeDeChainesLabel.Name = "groupeDeChainesLabel";
			groupeDeChainesLabel.Size = new System.Drawing.Size(97, 13);
			groupeDeChainesLabel.TabIndex = 4;
			groupeDeChainesLabel.Text = "Chaînes à afficher:";
			// 
			// modeAffichageLabel
			// 
			modeAffichageLabel.AutoSize = true;
			modeAffichageLabel.Location = new System.Drawing.Point(12, 42);
			modeAffichageLabel.Name = "modeAffichageLabel";
			modeAffichageLabel.Size = new System.Drawing.Size(92, 13);
			modeAffichageLabel.TabIndex = 2;
			modeAffichageLabel.Text = "Mode d'affichage:";
			// 
			// magnitudeAnimationLabel
			// 
			magnitudeAnimationLabel.AutoSize = true;
			magnitudeAnimationLabel.Location = new System.Drawing.Point(6, 113);
			magnitudeAnimationLabel.Name = "magnitudeAnimationLabel";
			magnitudeAnimationLabel.Size = new System.Drawing.Size(127, 13);
			magnitudeAnimationLabel.TabIndex = 5;
			magnitudeAnimationLabel.Text = "Magnitude de l'animation:";
			// 
			// intervalleAffichageEchelleMinutesLabel
			// 
			intervalleAffichageEchelleMinutesLabel.AutoSize = true;
			intervalleAffichageEchelleMinutesLabel.Location = new System.Drawing.Point(391, 239);
			intervalleAffichageEchelleMinutesLabel.Name = "intervalleAffichageEchelleMinutesLabel";
			intervalleAffichageEchelleMinutesLabel.Size = new System.Drawing.Size(232, 13);
			intervalleAffichageEchelleMinutesLabel.TabIndex = 19;
			intervalleAffichageEchelleMinutesLabel.Text = "Intervalle entre chaque graduation (en minutes):";
			// 
			// minutesParPixelLabel
			// 
			minutesParPixelLabel.AutoSize = true;
			minutesParPixelLabel.Location = new System.Drawing.Point(6, 27);
			minutesParPixelLabel.Name = "minutesParPixelLabel";
			minutesParPixelLabel.Size = new System.Drawing.Size(132, 13);
			minutesParPixelLabel.TabIndex = 0;
			minutesParPixelLabel.Text = "Echelle (minutes par pixel):";
			// 
			// hauteurNavigateurLabel
			// 
			hauteurNavigateurLabel.AutoSize = true;
			hauteurNavigateurLabel.Location = new System.Drawing.Point(391, 263);
			hauteurNavigateurLabel.Name = "hauteurNavigateurLabel";
			hauteurNavigateurLabel.Size = new System.Drawing.Size(205, 13);
			hauteurNavigateurLabel.TabIndex = 21;
			hauteurNavigateurLabel.Text = "Hauteur de la zone d'échelle des horaires:";
			// 
			// nomLabel
			// 
			nomLabel.AutoSize = true;
			nomLabel.Location = new System.Drawing.Point(12, 16);
			nomLabel.Name = "nomLabel";
			nomLabel.Size = new System.Drawing.Size(108, 13);
			nomLabel.TabIndex = 0;
			nomLabel.Text = "Nom de ce guide TV:";
			// 
			// agrandirSousLaSourisCheckBox
			// 
			this.agrandirSousLaSourisCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.parametresGuideTVBindingSource, "AgrandirSousLaSouris", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.agrandirSousLaSourisCheckBox.Location = new System.Drawing.Point(6, 67);
			this.agrandirSousLaSourisCheckBox.Name = "agrandirSousLaSourisCheckBox";
			this.agrandirSousLaSourisCheckBox.Size = new System.Drawing.Size(200, 24);
			this.agrandirSousLaSourisCheckBox.TabIndex = 3;
			this.agrandirSousLaSourisCheckBox.Text = "Agrandir les cadres sous la souris";
			// 
			// parametresGuideTVBindingSource
			// 
			this.parametresGuideTVBindingSource.DataSource = typeof(ParametresGuideTV);
			// 
			// animerAgrandirSousLaSourisCheckBox
			// 
			this.animerAgrandirSousLaSourisCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.parametresGuideTVBindingSource, "AnimerAgrandirSousLaSouris", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.animerAgrandirSousLaSourisCheckBox.Location = new System.Drawing.Point(6, 87);
			this.animerAgrandirSousLaSourisCheckBox.Name = "animerAgrandirSousLaSourisCheckBox";
			this.animerAgrandirSousLaSourisCheckBox.Size = new System.Drawing.Size(266, 24);
			this.animerAgrandirSousLaSourisCheckBox.TabIndex = 4;
			this.animerAgrandirSousLaSourisCheckBox.Text = "Animer l'agrandissement des cadres sous la souris";
			// 
			// dessinerAvecCoinsArrondisCheckBox
			// 
			this.dessinerAvecCoinsArrondisCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.parametresGuideTVBindingSource, "DessinerAvecCoinsArrondis", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.dessinerAvecCoinsArrondisCheckBox.Location = new System.Drawing.Point(6, 47);
			this.dessinerAvecCoinsArrondisCheckBox.Name = "dessinerAvecCoinsArrondisCheckBox";
			this.dessinerAvecCoinsArrondisCheckBox.Size = new System.Drawing.Size(263, 24);
			this.dessinerAvecCoinsArrondisCheckBox.TabIndex = 2;
			this.dessinerAvecCoinsArrondisCheckBox.Text = "Dessiner les cadres avec des coins arrondis:";
			// 
			// groupeDeChainesComboBox
			// 
			this.groupeDeChainesComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupeDeChainesComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.parametresGuideTVBindingSource, "GroupeDeChaines", true));
			this.groupeDeChainesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.groupeDeChainesComboBox.FormattingEnabled = true;
			this.groupeDeChainesComboBox.Location = new System.Drawing.Point(177, 62);
			this.groupeDeChainesComboBox.Name = "groupeDeChainesComboBox";
			this.groupeDeChainesComboBox.Size = new System.Drawing.Size(489, 21);
			this.groupeDeChainesComboBox.TabIndex = 5;
			this.groupeDeChainesComboBox.ValueMember = "InternalFileName";
			this.groupeDeChainesComboBox.SelectedIndexChanged += new System.EventHandler(this.groupeDeChainesComboBox_SelectedIndexChanged);
			// 
			// magnitudeAnimationNumericUpDown
			// 
			this.magnitudeAnimationNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.parametresGuideTVBindingSource, "MagnitudeAnimation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.magnitudeAnimationNumericUpDown.Location = new System.Drawing.Point(139, 111);
			this.magnitudeAnimationNumericUpDown.Name = "magnitudeAnimationNumericUpDown";
			this.magnitudeAnimationNumericUpDown.Size = new System.Drawing.Size(56, 20);
			this.magnitudeAnimationNumericUpDown.TabIndex = 6;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.minutesParPixelTextBox);
			this.groupBox1.Controls.Add(minutesParPixelLabel);
			this.groupBox1.Controls.Add(this.dessinerAvecCoinsArrondisCheckBox);
			this.groupBox1.Controls.Add(this.animerAgrandirSousLaSourisCheckBox);
			this.groupBox1.Controls.Add(this.agrandirSousLaSourisCheckBox);
			this.groupBox1.Controls.Add(magnitudeAnimationLabel);
			this.groupBox1.Controls.Add(this.magnitudeAnimationNumericUpDown);
			this.groupBox1.Location = new System.Drawing.Point(385, 89);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(296, 144);
			this.groupBox1.TabIndex = 18;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Affichage";
			// 
			// minutesParPixelTextBox
			// 
			this.minutesParPixelTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.parametresGuideTVBindingSource, "MinutesParPixel", true));
			this.minutesParPixelTextBox.Location = new System.Drawing.Point(144, 24);
			this.minutesParPixelTextBox.Name = "minutesParPixelTextBox";
			this.minutesParPixelTextBox.Size = new System.Drawing.Size(80, 20);
			this.minutesParPixelTextBox.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 351);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(185, 13);
			this.label1.TabIndex = 11;
			this.label1.Text = "Ignorer les émissions durant moins de:";
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.Location = new System.Drawing.Point(203, 349);
			this.numericUpDown1.Maximum = new decimal(new int[] {
			99,
			0,
			0,
			0});
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new System.Drawing.Size(34, 20);
			this.numericUpDown1.TabIndex = 12;
			this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
			// 
			// numericUpDown2
			// 
			this.numericUpDown2.Location = new System.Drawing.Point(290, 349);
			this.numericUpDown2.Maximum = new decimal(new int[] {
			59,
			0,
			0,
			0});
			this.numericUpDown2.Name = "numericUpDown2";
			this.numericUpDown2.Size = new System.Drawing.Size(34, 20);
			this.numericUpDown2.TabIndex = 14;
			this.numericUpDown2.ValueChanged += new System.EventHandler(this.numericUpDown2_ValueChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(239, 351);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(45, 13);
			this.label2.TabIndex = 13;
			this.label2.Text = "heure(s)";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(326, 351);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(49, 13);
			this.label3.TabIndex = 15;
			this.label3.Text = "minute(s)";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.jourDuMoisNumericUpDown);
			this.groupBox2.Controls.Add(this.jourDeSemaineComboBox);
			this.groupBox2.Controls.Add(this.RB_ChaqueMois);
			this.groupBox2.Controls.Add(this.RB_ChaqueSemaines);
			this.groupBox2.Controls.Add(this.RB_TousLesJours);
			this.groupBox2.Location = new System.Drawing.Point(12, 89);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(365, 90);
			this.groupBox2.TabIndex = 6;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Horaire à afficher";
			// 
			// jourDuMoisNumericUpDown
			// 
			this.jourDuMoisNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.parametresGuideTVBindingSource, "JourDuMois", true));
			this.jourDuMoisNumericUpDown.Location = new System.Drawing.Point(119, 65);
			this.jourDuMoisNumericUpDown.Maximum = new decimal(new int[] {
			31,
			0,
			0,
			0});
			this.jourDuMoisNumericUpDown.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.jourDuMoisNumericUpDown.Name = "jourDuMoisNumericUpDown";
			this.jourDuMoisNumericUpDown.Size = new System.Drawing.Size(34, 20);
			this.jourDuMoisNumericUpDown.TabIndex = 4;
			this.jourDuMoisNumericUpDown.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// jourDeSemaineComboBox
			// 
			this.jourDeSemaineComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.parametresGuideTVBindingSource, "JourDeSemaine", true));
			this.jourDeSemaineComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.jourDeSemaineComboBox.FormattingEnabled = true;
			this.jourDeSemaineComboBox.Items.AddRange(new object[] {
			"Lundi",
			"Mardi",
			"Mercredi",
			"Jeudi",
			"Vendredi",
			"Samedi",
			"Dimanche"});
			this.jourDeSemaineComboBox.Location = new System.Drawing.Point(119, 41);
			this.jourDeSemaineComboBox.Name = "jourDeSemaineComboBox";
			this.jourDeSemaineComboBox.Size = new System.Drawing.Size(106, 21);
			this.jourDeSemaineComboBox.TabIndex = 2;
			// 
			// RB_ChaqueMois
			// 
			this.RB_ChaqueMois.AutoSize = true;
			this.RB_ChaqueMois.Location = new System.Drawing.Point(6, 65);
			this.RB_ChaqueMois.Name = "RB_ChaqueMois";
			this.RB_ChaqueMois.Size = new System.Drawing.Size(97, 17);
			this.RB_ChaqueMois.TabIndex = 3;
			this.RB_ChaqueMois.TabStop = true;
			this.RB_ChaqueMois.Text = "Chaque mois le";
			this.RB_ChaqueMois.UseVisualStyleBackColor = true;
			this.RB_ChaqueMois.CheckedChanged += new System.EventHandler(this.RB_ChaqueMois_CheckedChanged);
			// 
			// RB_ChaqueSemaines
			// 
			this.RB_ChaqueSemaines.AutoSize = true;
			this.RB_ChaqueSemaines.Location = new System.Drawing.Point(6, 42);
			this.RB_ChaqueSemaines.Name = "RB_ChaqueSemaines";
			this.RB_ChaqueSemaines.Size = new System.Drawing.Size(115, 17);
			this.RB_ChaqueSemaines.TabIndex = 1;
			this.RB_ChaqueSemaines.TabStop = true;
			this.RB_ChaqueSemaines.Text = "Chaque semaine le";
			this.RB_ChaqueSemaines.UseVisualStyleBackColor = true;
			this.RB_ChaqueSemaines.CheckedChanged += new System.EventHandler(this.RB_ChaqueSemaines_CheckedChanged);
			// 
			// RB_TousLesJours
			// 
			this.RB_TousLesJours.AutoSize = true;
			this.RB_TousLesJours.Location = new System.Drawing.Point(6, 19);
			this.RB_TousLesJours.Name = "RB_TousLesJours";
			this.RB_TousLesJours.Size = new System.Drawing.Size(82, 17);
			this.RB_TousLesJours.TabIndex = 0;
			this.RB_TousLesJours.TabStop = true;
			this.RB_TousLesJours.Text = "Chaque jour";
			this.RB_TousLesJours.UseVisualStyleBackColor = true;
			this.RB_TousLesJours.CheckedChanged += new System.EventHandler(this.RB_TousLesJours_CheckedChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(167, 63);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(49, 13);
			this.label4.TabIndex = 5;
			this.label4.Text = "minute(s)";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(80, 63);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(45, 13);
			this.label5.TabIndex = 3;
			this.label5.Text = "heure(s)";
			// 
			// CMD_OK
			// 
			this.CMD_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.CMD_OK.Location = new System.Drawing.Point(614, 421);
			this.CMD_OK.Name = "CMD_OK";
			this.CMD_OK.Size = new System.Drawing.Size(75, 23);
			this.CMD_OK.TabIndex = 17;
			this.CMD_OK.Text = "Fermer";
			this.CMD_OK.UseVisualStyleBackColor = true;
			this.CMD_OK.Click += new System.EventHandler(this.CMD_OK_Click);
			// 
			// heureNumericUpDown
			// 
			this.heureNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.parametresGuideTVBindingSource, "Heure", true));
			this.heureNumericUpDown.Location = new System.Drawing.Point(43, 61);
			this.heureNumericUpDown.Maximum = new decimal(new int[] {
			23,
			0,
			0,
			0});
			this.heureNumericUpDown.Name = "heureNumericUpDown";
			this.heureNumericUpDown.Size = new System.Drawing.Size(34, 20);
			this.heureNumericUpDown.TabIndex = 2;
			// 
			// minuteNumericUpDown
			// 
			this.minuteNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.parametresGuideTVBindingSource, "Minute", true));
			this.minuteNumericUpDown.Location = new System.Drawing.Point(131, 61);
			this.minuteNumericUpDown.Maximum = new decimal(new int[] {
			59,
			0,
			0,
			0});
			this.minuteNumericUpDown.Name = "minuteNumericUpDown";
			this.minuteNumericUpDown.Size = new System.Drawing.Size(34, 20);
			this.minuteNumericUpDown.TabIndex = 4;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.decaHeureNumericUpDown);
			this.groupBox3.Controls.Add(this.decaMinNumericUpDown);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.radioButton1);
			this.groupBox3.Controls.Add(this.RB_A);
			this.groupBox3.Controls.Add(this.heureNumericUpDown);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this.minuteNumericUpDown);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Location = new System.Drawing.Point(12, 185);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(363, 84);
			this.groupBox3.TabIndex = 7;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "A l'heure";
			// 
			// decaHeureNumericUpDown
			// 
			this.decaHeureNumericUpDown.Location = new System.Drawing.Point(159, 34);
			this.decaHeureNumericUpDown.Minimum = new decimal(new int[] {
			100,
			0,
			0,
			-2147483648});
			this.decaHeureNumericUpDown.Name = "decaHeureNumericUpDown";
			this.decaHeureNumericUpDown.Size = new System.Drawing.Size(52, 20);
			this.decaHeureNumericUpDown.TabIndex = 26;
			this.decaHeureNumericUpDown.ValueChanged += new System.EventHandler(this.decaHeureNumericUpDown_ValueChanged);
			// 
			// decaMinNumericUpDown
			// 
			this.decaMinNumericUpDown.Location = new System.Drawing.Point(268, 34);
			this.decaMinNumericUpDown.Maximum = new decimal(new int[] {
			59,
			0,
			0,
			0});
			this.decaMinNumericUpDown.Name = "decaMinNumericUpDown";
			this.decaMinNumericUpDown.Size = new System.Drawing.Size(34, 20);
			this.decaMinNumericUpDown.TabIndex = 25;
			this.decaMinNumericUpDown.ValueChanged += new System.EventHandler(this.decaHeureNumericUpDown_ValueChanged);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(38, 36);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(115, 13);
			this.label8.TabIndex = 24;
			this.label8.Text = "Avec un décalage de :";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(217, 36);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(45, 13);
			this.label6.TabIndex = 7;
			this.label6.Text = "heure(s)";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(304, 36);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(49, 13);
			this.label7.TabIndex = 9;
			this.label7.Text = "minute(s)";
			// 
			// radioButton1
			// 
			this.radioButton1.AutoSize = true;
			this.radioButton1.Location = new System.Drawing.Point(6, 16);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(110, 17);
			this.radioButton1.TabIndex = 0;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "à l'heure courante";
			this.radioButton1.UseVisualStyleBackColor = true;
			this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
			// 
			// RB_A
			// 
			this.RB_A.AutoSize = true;
			this.RB_A.Location = new System.Drawing.Point(6, 61);
			this.RB_A.Name = "RB_A";
			this.RB_A.Size = new System.Drawing.Size(31, 17);
			this.RB_A.TabIndex = 1;
			this.RB_A.TabStop = true;
			this.RB_A.Text = "à";
			this.RB_A.UseVisualStyleBackColor = true;
			this.RB_A.CheckedChanged += new System.EventHandler(this.RB_A_CheckedChanged);
			// 
			// comboBox1
			// 
			this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Items.AddRange(new object[] {
			"Seulement courant",
			"Seulement courant (moyen)",
			"Seulement courant (petit)"});
			this.comboBox1.Location = new System.Drawing.Point(177, 39);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(514, 21);
			this.comboBox1.TabIndex = 3;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			// 
			// afficherSuivantSiHoraireDepasseCheckBox
			// 
			this.afficherSuivantSiHoraireDepasseCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.parametresGuideTVBindingSource, "AfficherSuivantSiHoraireDepasse", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.afficherSuivantSiHoraireDepasseCheckBox.Location = new System.Drawing.Point(15, 323);
			this.afficherSuivantSiHoraireDepasseCheckBox.Name = "afficherSuivantSiHoraireDepasseCheckBox";
			this.afficherSuivantSiHoraireDepasseCheckBox.Size = new System.Drawing.Size(360, 24);
			this.afficherSuivantSiHoraireDepasseCheckBox.TabIndex = 10;
			this.afficherSuivantSiHoraireDepasseCheckBox.Text = "Afficher le prochain programme si l'horaire est dépassé ";
			// 
			// afficherProgrammeSuivantCheckBox
			// 
			this.afficherProgrammeSuivantCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.parametresGuideTVBindingSource, "AfficherProgrammeSuivant", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.afficherProgrammeSuivantCheckBox.Location = new System.Drawing.Point(15, 299);
			this.afficherProgrammeSuivantCheckBox.Name = "afficherProgrammeSuivantCheckBox";
			this.afficherProgrammeSuivantCheckBox.Size = new System.Drawing.Size(360, 24);
			this.afficherProgrammeSuivantCheckBox.TabIndex = 9;
			this.afficherProgrammeSuivantCheckBox.Text = "Afficher le programme juste après celui indiqué par l'horaire";
			// 
			// grilleCompleteCheckBox
			// 
			this.grilleCompleteCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.parametresGuideTVBindingSource, "GrilleComplete", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.grilleCompleteCheckBox.Location = new System.Drawing.Point(15, 275);
			this.grilleCompleteCheckBox.Name = "grilleCompleteCheckBox";
			this.grilleCompleteCheckBox.Size = new System.Drawing.Size(360, 24);
			this.grilleCompleteCheckBox.TabIndex = 8;
			this.grilleCompleteCheckBox.Text = "Afficher tous les programmes (sous forme d'une grille des programmes)";
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.Location = new System.Drawing.Point(496, 393);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(193, 23);
			this.button1.TabIndex = 16;
			this.button1.Text = "Afficher les propriétés avancées >>>";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// intervalleAffichageEchelleMinutesNumericUpDown
			// 
			this.intervalleAffichageEchelleMinutesNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.parametresGuideTVBindingSource, "IntervalleAffichageEchelleMinutes", true));
			this.intervalleAffichageEchelleMinutesNumericUpDown.Location = new System.Drawing.Point(629, 237);
			this.intervalleAffichageEchelleMinutesNumericUpDown.Maximum = new decimal(new int[] {
			60,
			0,
			0,
			0});
			this.intervalleAffichageEchelleMinutesNumericUpDown.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.intervalleAffichageEchelleMinutesNumericUpDown.Name = "intervalleAffichageEchelleMinutesNumericUpDown";
			this.intervalleAffichageEchelleMinutesNumericUpDown.Size = new System.Drawing.Size(52, 20);
			this.intervalleAffichageEchelleMinutesNumericUpDown.TabIndex = 20;
			this.intervalleAffichageEchelleMinutesNumericUpDown.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// hauteurNavigateurNumericUpDown
			// 
			this.hauteurNavigateurNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.parametresGuideTVBindingSource, "HauteurNavigateur", true));
			this.hauteurNavigateurNumericUpDown.Location = new System.Drawing.Point(629, 261);
			this.hauteurNavigateurNumericUpDown.Maximum = new decimal(new int[] {
			999999,
			0,
			0,
			0});
			this.hauteurNavigateurNumericUpDown.Name = "hauteurNavigateurNumericUpDown";
			this.hauteurNavigateurNumericUpDown.Size = new System.Drawing.Size(52, 20);
			this.hauteurNavigateurNumericUpDown.TabIndex = 22;
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(586, 314);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(95, 23);
			this.button2.TabIndex = 23;
			this.button2.Text = "Editer le thème";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// nomTextBox
			// 
			this.nomTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.nomTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.parametresGuideTVBindingSource, "Nom", true));
			this.nomTextBox.Location = new System.Drawing.Point(177, 13);
			this.nomTextBox.MaxLength = 200;
			this.nomTextBox.Name = "nomTextBox";
			this.nomTextBox.Size = new System.Drawing.Size(512, 20);
			this.nomTextBox.TabIndex = 1;
			this.nomTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nomTextBox_KeyPress);
			// 
			// activerInfoBulleCheckBox
			// 
			this.activerInfoBulleCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.parametresGuideTVBindingSource, "ActiverInfoBulle", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.activerInfoBulleCheckBox.Location = new System.Drawing.Point(394, 287);
			this.activerInfoBulleCheckBox.Name = "activerInfoBulleCheckBox";
			this.activerInfoBulleCheckBox.Size = new System.Drawing.Size(287, 24);
			this.activerInfoBulleCheckBox.TabIndex = 25;
			this.activerInfoBulleCheckBox.Text = "Activer l'infobulle qui affiche le détail du programme";
			// 
			// CMD_AjouterGroupeDeChaines
			// 
			this.CMD_AjouterGroupeDeChaines.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CMD_AjouterGroupeDeChaines.Location = new System.Drawing.Point(672, 62);
			this.CMD_AjouterGroupeDeChaines.Name = "CMD_AjouterGroupeDeChaines";
			this.CMD_AjouterGroupeDeChaines.Size = new System.Drawing.Size(19, 21);
			this.CMD_AjouterGroupeDeChaines.TabIndex = 26;
			this.CMD_AjouterGroupeDeChaines.Text = "+";
			this.CMD_AjouterGroupeDeChaines.UseVisualStyleBackColor = true;
			this.CMD_AjouterGroupeDeChaines.Click += new System.EventHandler(this.CMD_AjouterGroupeDeChaines_Click);
			// 
			// FRM_EditeurParametresGuideTV
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(701, 447);
			this.Controls.Add(this.CMD_AjouterGroupeDeChaines);
			this.Controls.Add(this.activerInfoBulleCheckBox);
			this.Controls.Add(nomLabel);
			this.Controls.Add(this.nomTextBox);
			this.Controls.Add(this.button2);
			this.Controls.Add(hauteurNavigateurLabel);
			this.Controls.Add(this.hauteurNavigateurNumericUpDown);
			this.Controls.Add(intervalleAffichageEchelleMinutesLabel);
			this.Controls.Add(this.intervalleAffichageEchelleMinutesNumericUpDown);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.grilleCompleteCheckBox);
			this.Controls.Add(this.afficherProgrammeSuivantCheckBox);
			this.Controls.Add(this.afficherSuivantSiHoraireDepasseCheckBox);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.CMD_OK);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.numericUpDown2);
			this.Controls.Add(this.numericUpDown1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(groupeDeChainesLabel);
			this.Controls.Add(this.groupeDeChainesComboBox);
			this.Controls.Add(modeAffichageLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "FRM_EditeurParametresGuideTV";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Paramètre d'affichage du Guide TV";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRM_EditeurParametresGuideTV_FormClosing);
			this.Load += new System.EventHandler(this.FRM_EditeurParametresGuideTV_Load);
			((System.ComponentModel.ISupportInitialize)(this.parametresGuideTVBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.magnitudeAnimationNumericUpDown)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.jourDuMoisNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.heureNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.minuteNumericUpDown)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.decaHeureNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.decaMinNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.intervalleAffichageEchelleMinutesNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hauteurNavigateurNumericUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.BindingSource parametresGuideTVBindingSource;
		private System.Windows.Forms.CheckBox agrandirSousLaSourisCheckBox;
		private System.Windows.Forms.CheckBox animerAgrandirSousLaSourisCheckBox;
		private System.Windows.Forms.CheckBox dessinerAvecCoinsArrondisCheckBox;
		private System.Windows.Forms.ComboBox groupeDeChainesComboBox;
		private System.Windows.Forms.NumericUpDown magnitudeAnimationNumericUpDown;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private System.Windows.Forms.NumericUpDown numericUpDown2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton RB_ChaqueMois;
		private System.Windows.Forms.RadioButton RB_ChaqueSemaines;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.RadioButton RB_TousLesJours;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button CMD_OK;
		private System.Windows.Forms.NumericUpDown minuteNumericUpDown;
		private System.Windows.Forms.NumericUpDown heureNumericUpDown;
		private System.Windows.Forms.NumericUpDown jourDuMoisNumericUpDown;
		private System.Windows.Forms.ComboBox jourDeSemaineComboBox;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton RB_A;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.CheckBox afficherSuivantSiHoraireDepasseCheckBox;
		private System.Windows.Forms.CheckBox afficherProgrammeSuivantCheckBox;
		private System.Windows.Forms.CheckBox grilleCompleteCheckBox;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.NumericUpDown intervalleAffichageEchelleMinutesNumericUpDown;
		private System.Windows.Forms.TextBox minutesParPixelTextBox;
		private System.Windows.Forms.NumericUpDown hauteurNavigateurNumericUpDown;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.TextBox nomTextBox;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.NumericUpDown decaHeureNumericUpDown;
		private System.Windows.Forms.NumericUpDown decaMinNumericUpDown;
		private System.Windows.Forms.CheckBox activerInfoBulleCheckBox;
		private System.Windows.Forms.Button CMD_AjouterGroupeDeChaines;
	}
}
