namespace FreeMultiPosteTV.Recording.Scheduling.Controles
{
    partial class CtrlEnregistrementChaqueMois
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox aoutCheckBox;
        private System.Windows.Forms.CheckBox avrilCheckBox;
        private System.Windows.Forms.CheckBox decembreCheckBox;
        private System.Windows.Forms.CheckBox fevrierCheckBox;
        private System.Windows.Forms.CheckBox janvierCheckBox;
        private System.Windows.Forms.NumericUpDown jourNumericUpDown;
        private System.Windows.Forms.ComboBox jourSemaineComboBox;
        private System.Windows.Forms.CheckBox juilletCheckBox;
        private System.Windows.Forms.CheckBox juinCheckBox;
        private System.Windows.Forms.CheckBox maiCheckBox;
        private System.Windows.Forms.CheckBox marsCheckBox;
        private System.Windows.Forms.CheckBox novembreCheckBox;
        private System.Windows.Forms.CheckBox octobreCheckBox;
        private System.Windows.Forms.CheckBox septembreCheckBox;
        private System.Windows.Forms.ComboBox typeDeJourComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.BindingSource enregistrementChaqueMoisBindingSource;
        private System.Windows.Forms.RadioButton RB_Jour;
        private System.Windows.Forms.RadioButton RB_NonJour;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.aoutCheckBox = new System.Windows.Forms.CheckBox();
            this.avrilCheckBox = new System.Windows.Forms.CheckBox();
            this.decembreCheckBox = new System.Windows.Forms.CheckBox();
            this.fevrierCheckBox = new System.Windows.Forms.CheckBox();
            this.janvierCheckBox = new System.Windows.Forms.CheckBox();
            this.jourNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.jourSemaineComboBox = new System.Windows.Forms.ComboBox();
            this.juilletCheckBox = new System.Windows.Forms.CheckBox();
            this.juinCheckBox = new System.Windows.Forms.CheckBox();
            this.maiCheckBox = new System.Windows.Forms.CheckBox();
            this.marsCheckBox = new System.Windows.Forms.CheckBox();
            this.novembreCheckBox = new System.Windows.Forms.CheckBox();
            this.octobreCheckBox = new System.Windows.Forms.CheckBox();
            this.septembreCheckBox = new System.Windows.Forms.CheckBox();
            this.typeDeJourComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RB_Jour = new System.Windows.Forms.RadioButton();
            this.RB_NonJour = new System.Windows.Forms.RadioButton();
            this.enregistrementChaqueMoisBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.jourNumericUpDown)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.enregistrementChaqueMoisBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // aoutCheckBox
            // 
            this.aoutCheckBox.AutoSize = true;
            this.aoutCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.enregistrementChaqueMoisBindingSource, "Aout", true));
            this.aoutCheckBox.Location = new System.Drawing.Point(129, 36);
            this.aoutCheckBox.Name = "aoutCheckBox";
            this.aoutCheckBox.Size = new System.Drawing.Size(48, 17);
            this.aoutCheckBox.TabIndex = 4;
            this.aoutCheckBox.Text = "Août";
            // 
            // avrilCheckBox
            // 
            this.avrilCheckBox.AutoSize = true;
            this.avrilCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.enregistrementChaqueMoisBindingSource, "Avril", true));
            this.avrilCheckBox.Location = new System.Drawing.Point(77, 12);
            this.avrilCheckBox.Name = "avrilCheckBox";
            this.avrilCheckBox.Size = new System.Drawing.Size(46, 17);
            this.avrilCheckBox.TabIndex = 6;
            this.avrilCheckBox.Text = "Avril";
            // 
            // decembreCheckBox
            // 
            this.decembreCheckBox.AutoSize = true;
            this.decembreCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.enregistrementChaqueMoisBindingSource, "Decembre", true));
            this.decembreCheckBox.Location = new System.Drawing.Point(212, 60);
            this.decembreCheckBox.Name = "decembreCheckBox";
            this.decembreCheckBox.Size = new System.Drawing.Size(75, 17);
            this.decembreCheckBox.TabIndex = 8;
            this.decembreCheckBox.Text = "Décembre";
            // 
            // fevrierCheckBox
            // 
            this.fevrierCheckBox.AutoSize = true;
            this.fevrierCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.enregistrementChaqueMoisBindingSource, "Fevrier", true));
            this.fevrierCheckBox.Location = new System.Drawing.Point(11, 36);
            this.fevrierCheckBox.Name = "fevrierCheckBox";
            this.fevrierCheckBox.Size = new System.Drawing.Size(58, 17);
            this.fevrierCheckBox.TabIndex = 12;
            this.fevrierCheckBox.Text = "Février";
            // 
            // janvierCheckBox
            // 
            this.janvierCheckBox.AutoSize = true;
            this.janvierCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.enregistrementChaqueMoisBindingSource, "Janvier", true));
            this.janvierCheckBox.Location = new System.Drawing.Point(11, 12);
            this.janvierCheckBox.Name = "janvierCheckBox";
            this.janvierCheckBox.Size = new System.Drawing.Size(60, 17);
            this.janvierCheckBox.TabIndex = 20;
            this.janvierCheckBox.Text = "Janvier";
            // 
            // jourNumericUpDown
            // 
            this.jourNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.enregistrementChaqueMoisBindingSource, "Jour", true));
            this.jourNumericUpDown.Location = new System.Drawing.Point(48, 0);
            this.jourNumericUpDown.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.jourNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.jourNumericUpDown.Name = "jourNumericUpDown";
            this.jourNumericUpDown.Size = new System.Drawing.Size(49, 20);
            this.jourNumericUpDown.TabIndex = 22;
            this.jourNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // jourSemaineComboBox
            // 
            this.jourSemaineComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.enregistrementChaqueMoisBindingSource, "JourSemaine", true));
            this.jourSemaineComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jourSemaineComboBox.FormattingEnabled = true;
            this.jourSemaineComboBox.Items.AddRange(new object[] {
            "lundi",
            "mardi",
            "mercredi",
            "jeudi",
            "vendredi",
            "samedi",
            "dimanche"});
            this.jourSemaineComboBox.Location = new System.Drawing.Point(149, 22);
            this.jourSemaineComboBox.Name = "jourSemaineComboBox";
            this.jourSemaineComboBox.Size = new System.Drawing.Size(98, 21);
            this.jourSemaineComboBox.TabIndex = 24;
            // 
            // juilletCheckBox
            // 
            this.juilletCheckBox.AutoSize = true;
            this.juilletCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.enregistrementChaqueMoisBindingSource, "Juillet", true));
            this.juilletCheckBox.Location = new System.Drawing.Point(129, 12);
            this.juilletCheckBox.Name = "juilletCheckBox";
            this.juilletCheckBox.Size = new System.Drawing.Size(52, 17);
            this.juilletCheckBox.TabIndex = 26;
            this.juilletCheckBox.Text = "Juillet";
            // 
            // juinCheckBox
            // 
            this.juinCheckBox.AutoSize = true;
            this.juinCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.enregistrementChaqueMoisBindingSource, "Juin", true));
            this.juinCheckBox.Location = new System.Drawing.Point(77, 60);
            this.juinCheckBox.Name = "juinCheckBox";
            this.juinCheckBox.Size = new System.Drawing.Size(45, 17);
            this.juinCheckBox.TabIndex = 28;
            this.juinCheckBox.Text = "Juin";
            // 
            // maiCheckBox
            // 
            this.maiCheckBox.AutoSize = true;
            this.maiCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.enregistrementChaqueMoisBindingSource, "Mai", true));
            this.maiCheckBox.Location = new System.Drawing.Point(77, 36);
            this.maiCheckBox.Name = "maiCheckBox";
            this.maiCheckBox.Size = new System.Drawing.Size(43, 17);
            this.maiCheckBox.TabIndex = 30;
            this.maiCheckBox.Text = "Mai";
            // 
            // marsCheckBox
            // 
            this.marsCheckBox.AutoSize = true;
            this.marsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.enregistrementChaqueMoisBindingSource, "Mars", true));
            this.marsCheckBox.Location = new System.Drawing.Point(11, 60);
            this.marsCheckBox.Name = "marsCheckBox";
            this.marsCheckBox.Size = new System.Drawing.Size(49, 17);
            this.marsCheckBox.TabIndex = 32;
            this.marsCheckBox.Text = "Mars";
            // 
            // novembreCheckBox
            // 
            this.novembreCheckBox.AutoSize = true;
            this.novembreCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.enregistrementChaqueMoisBindingSource, "Novembre", true));
            this.novembreCheckBox.Location = new System.Drawing.Point(212, 36);
            this.novembreCheckBox.Name = "novembreCheckBox";
            this.novembreCheckBox.Size = new System.Drawing.Size(75, 17);
            this.novembreCheckBox.TabIndex = 38;
            this.novembreCheckBox.Text = "Novembre";
            // 
            // octobreCheckBox
            // 
            this.octobreCheckBox.AutoSize = true;
            this.octobreCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.enregistrementChaqueMoisBindingSource, "Octobre", true));
            this.octobreCheckBox.Location = new System.Drawing.Point(212, 12);
            this.octobreCheckBox.Name = "octobreCheckBox";
            this.octobreCheckBox.Size = new System.Drawing.Size(64, 17);
            this.octobreCheckBox.TabIndex = 40;
            this.octobreCheckBox.Text = "Octobre";
            // 
            // septembreCheckBox
            // 
            this.septembreCheckBox.AutoSize = true;
            this.septembreCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.enregistrementChaqueMoisBindingSource, "Septembre", true));
            this.septembreCheckBox.Location = new System.Drawing.Point(129, 60);
            this.septembreCheckBox.Name = "septembreCheckBox";
            this.septembreCheckBox.Size = new System.Drawing.Size(77, 17);
            this.septembreCheckBox.TabIndex = 46;
            this.septembreCheckBox.Text = "Septembre";
            // 
            // typeDeJourComboBox
            // 
            this.typeDeJourComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.enregistrementChaqueMoisBindingSource, "TypeDeJour", true));
            this.typeDeJourComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typeDeJourComboBox.FormattingEnabled = true;
            this.typeDeJourComboBox.Items.AddRange(new object[] {
            "premier",
            "deuxieme",
            "troisieme",
            "quatrieme",
            "dernier"});
            this.typeDeJourComboBox.Location = new System.Drawing.Point(48, 23);
            this.typeDeJourComboBox.Name = "typeDeJourComboBox";
            this.typeDeJourComboBox.Size = new System.Drawing.Size(95, 21);
            this.typeDeJourComboBox.TabIndex = 50;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(100, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 51;
            this.label1.Text = "du mois";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(251, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 52;
            this.label2.Text = "du mois";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.janvierCheckBox);
            this.groupBox1.Controls.Add(this.maiCheckBox);
            this.groupBox1.Controls.Add(this.marsCheckBox);
            this.groupBox1.Controls.Add(this.aoutCheckBox);
            this.groupBox1.Controls.Add(this.decembreCheckBox);
            this.groupBox1.Controls.Add(this.juinCheckBox);
            this.groupBox1.Controls.Add(this.fevrierCheckBox);
            this.groupBox1.Controls.Add(this.avrilCheckBox);
            this.groupBox1.Controls.Add(this.septembreCheckBox);
            this.groupBox1.Controls.Add(this.juilletCheckBox);
            this.groupBox1.Controls.Add(this.octobreCheckBox);
            this.groupBox1.Controls.Add(this.novembreCheckBox);
            this.groupBox1.Location = new System.Drawing.Point(2, 47);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(290, 79);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Pour les mois";
            // 
            // RB_Jour
            // 
            this.RB_Jour.AutoSize = true;
            this.RB_Jour.Location = new System.Drawing.Point(5, 0);
            this.RB_Jour.Name = "RB_Jour";
            this.RB_Jour.Size = new System.Drawing.Size(37, 17);
            this.RB_Jour.TabIndex = 54;
            this.RB_Jour.TabStop = true;
            this.RB_Jour.Text = "Le";
            this.RB_Jour.UseVisualStyleBackColor = true;
            this.RB_Jour.CheckedChanged += new System.EventHandler(this.RB_Jour_CheckedChanged);
            // 
            // RB_NonJour
            // 
            this.RB_NonJour.AutoSize = true;
            this.RB_NonJour.Location = new System.Drawing.Point(5, 24);
            this.RB_NonJour.Name = "RB_NonJour";
            this.RB_NonJour.Size = new System.Drawing.Size(37, 17);
            this.RB_NonJour.TabIndex = 55;
            this.RB_NonJour.TabStop = true;
            this.RB_NonJour.Text = "Le";
            this.RB_NonJour.UseVisualStyleBackColor = true;
            // 
            // enregistrementChaqueMoisBindingSource
            // 
            this.enregistrementChaqueMoisBindingSource.DataSource = typeof(FreeMultiPosteTV.Recording.Scheduling.EnregistrementChaqueMois);
            // 
            // CtrlEnregistrementChaqueMois
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RB_NonJour);
            this.Controls.Add(this.RB_Jour);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.jourNumericUpDown);
            this.Controls.Add(this.jourSemaineComboBox);
            this.Controls.Add(this.typeDeJourComboBox);
            this.Name = "CtrlEnregistrementChaqueMois";
            this.Size = new System.Drawing.Size(296, 131);
            this.Load += new System.EventHandler(this.CtrlEnregistrementChaqueMois_Load);
            ((System.ComponentModel.ISupportInitialize)(this.jourNumericUpDown)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.enregistrementChaqueMoisBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
