namespace FreeMultiPosteTV.GestionChaines
{
    using System.Collections.Generic;

    /// <summary>
    /// Classe Gestion des chaînes
    /// </summary>
    public partial class FRM_GestionChaine
    {
        /// <summary>
        /// Liste des chaînes parentes aux modifications
        /// </summary>
        private List<ChainesChaine> m_ParentChaineAModifier;

        /// <summary>
        /// Indice à laquelle une chaîne est ajoutée
        /// </summary>
        private int m_IndiceAjout;

        /// <summary>
        /// Chaîne actuelle en cours de modification
        /// </summary>
        private ChainesChaine m_ChaineAModifier;

        /// <summary>
        /// Chaîne actuelle en cours d'edition
        /// </summary>
        private ChainesChaine m_ChaineEnEdition;

        #region COD
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.Label canalLabel;
            System.Windows.Forms.Label descriptionLabel;
            System.Windows.Forms.Label idLabel;
            System.Windows.Forms.Label imageLabel;
            System.Windows.Forms.Label mRLLabel;
            System.Windows.Forms.Label deplacementXLabel;
            System.Windows.Forms.Label deplacementYLabel;
            System.Windows.Forms.Label hauteurLabel;
            System.Windows.Forms.Label longeurLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_GestionChaine));
            this.canalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.descriptionTextBox = new System.Windows.Forms.TextBox();
            this.imageTextBox = new System.Windows.Forms.TextBox();
            this.mRLTextBox = new System.Windows.Forms.TextBox();
            this.CMD_ParcourirImage = new System.Windows.Forms.Button();
            this.CMD_Fermer = new System.Windows.Forms.Button();
            this.CMD_AjouterModifier = new System.Windows.Forms.Button();
            this.PB_Image = new System.Windows.Forms.PictureBox();
            this.CMD_Bas = new System.Windows.Forms.Button();
            this.CMD_Haut = new System.Windows.Forms.Button();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.idTextBox = new System.Windows.Forms.TextBox();
            this.chaineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.LBL_Error = new System.Windows.Forms.Label();
            this.LBL_Warning = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.deplacementXNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.deplacementYNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.hauteurNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.longeurNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.CHK_UtiliserCrop = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            canalLabel = new System.Windows.Forms.Label();
            descriptionLabel = new System.Windows.Forms.Label();
            idLabel = new System.Windows.Forms.Label();
            imageLabel = new System.Windows.Forms.Label();
            mRLLabel = new System.Windows.Forms.Label();
            deplacementXLabel = new System.Windows.Forms.Label();
            deplacementYLabel = new System.Windows.Forms.Label();
            hauteurLabel = new System.Windows.Forms.Label();
            longeurLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.canalNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Image)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deplacementXNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deplacementYNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hauteurNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.longeurNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chaineBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // canalLabel
            // 
            canalLabel.AutoSize = true;
            canalLabel.Location = new System.Drawing.Point(12, 62);
            canalLabel.Name = "canalLabel";
            canalLabel.Size = new System.Drawing.Size(37, 13);
            canalLabel.TabIndex = 2;
            canalLabel.Text = "Canal:";
            // 
            // descriptionLabel
            // 
            descriptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            descriptionLabel.AutoSize = true;
            descriptionLabel.Location = new System.Drawing.Point(12, 89);
            descriptionLabel.Name = "descriptionLabel";
            descriptionLabel.Size = new System.Drawing.Size(63, 13);
            descriptionLabel.TabIndex = 4;
            descriptionLabel.Text = "Description:";
            // 
            // idLabel
            // 
            idLabel.AutoSize = true;
            idLabel.Location = new System.Drawing.Point(12, 36);
            idLabel.Name = "idLabel";
            idLabel.Size = new System.Drawing.Size(56, 13);
            idLabel.TabIndex = 0;
            idLabel.Text = "Identifiant:";
            // 
            // imageLabel
            // 
            imageLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            imageLabel.AutoSize = true;
            imageLabel.Location = new System.Drawing.Point(12, 115);
            imageLabel.Name = "imageLabel";
            imageLabel.Size = new System.Drawing.Size(39, 13);
            imageLabel.TabIndex = 6;
            imageLabel.Text = "Image:";
            // 
            // mRLLabel
            // 
            mRLLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            mRLLabel.AutoSize = true;
            mRLLabel.Location = new System.Drawing.Point(12, 141);
            mRLLabel.Name = "mRLLabel";
            mRLLabel.Size = new System.Drawing.Size(33, 13);
            mRLLabel.TabIndex = 9;
            mRLLabel.Text = "MRL:";
            // 
            // deplacementXLabel
            // 
            deplacementXLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            deplacementXLabel.AutoSize = true;
            deplacementXLabel.Location = new System.Drawing.Point(358, 167);
            deplacementXLabel.Name = "deplacementXLabel";
            deplacementXLabel.Size = new System.Drawing.Size(79, 13);
            deplacementXLabel.TabIndex = 18;
            deplacementXLabel.Text = "Marge gauche:";
            // 
            // deplacementYLabel
            // 
            deplacementYLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            deplacementYLabel.AutoSize = true;
            deplacementYLabel.Location = new System.Drawing.Point(358, 188);
            deplacementYLabel.Name = "deplacementYLabel";
            deplacementYLabel.Size = new System.Drawing.Size(64, 13);
            deplacementYLabel.TabIndex = 20;
            deplacementYLabel.Text = "Marge haut:";
            // 
            // hauteurLabel
            // 
            hauteurLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            hauteurLabel.AutoSize = true;
            hauteurLabel.Location = new System.Drawing.Point(256, 188);
            hauteurLabel.Name = "hauteurLabel";
            hauteurLabel.Size = new System.Drawing.Size(48, 13);
            hauteurLabel.TabIndex = 22;
            hauteurLabel.Text = "Hauteur:";
            // 
            // longeurLabel
            // 
            longeurLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            longeurLabel.AutoSize = true;
            longeurLabel.Location = new System.Drawing.Point(255, 167);
            longeurLabel.Name = "longeurLabel";
            longeurLabel.Size = new System.Drawing.Size(49, 13);
            longeurLabel.TabIndex = 24;
            longeurLabel.Text = "Longeur:";
            // 
            // canalNumericUpDown
            // 
            this.canalNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.chaineBindingSource, "Canal", true));
            this.canalNumericUpDown.Location = new System.Drawing.Point(81, 62);
            this.canalNumericUpDown.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.canalNumericUpDown.Name = "canalNumericUpDown";
            this.canalNumericUpDown.Size = new System.Drawing.Size(69, 20);
            this.canalNumericUpDown.TabIndex = 3;
            this.canalNumericUpDown.ValueChanged += new System.EventHandler(this.canalNumericUpDown_ValueChanged);
            this.canalNumericUpDown.Leave += new System.EventHandler(this.canalNumericUpDown_Leave);
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descriptionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.chaineBindingSource, "Description", true));
            this.descriptionTextBox.Location = new System.Drawing.Point(81, 86);
            this.descriptionTextBox.Name = "descriptionTextBox";
            this.descriptionTextBox.Size = new System.Drawing.Size(404, 20);
            this.descriptionTextBox.TabIndex = 5;
            this.descriptionTextBox.TextChanged += new System.EventHandler(this.descriptionTextBox_TextChanged);
            // 
            // imageTextBox
            // 
            this.imageTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.imageTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.chaineBindingSource, "Image", true));
            this.imageTextBox.Location = new System.Drawing.Point(81, 112);
            this.imageTextBox.Name = "imageTextBox";
            this.imageTextBox.Size = new System.Drawing.Size(370, 20);
            this.imageTextBox.TabIndex = 7;
            this.imageTextBox.Leave += new System.EventHandler(this.imageTextBox_Leave);
            this.imageTextBox.TextChanged += new System.EventHandler(this.imageTextBox_TextChanged);
            // 
            // mRLTextBox
            // 
            this.mRLTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mRLTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.chaineBindingSource, "MRL", true));
            this.mRLTextBox.Location = new System.Drawing.Point(81, 138);
            this.mRLTextBox.Name = "mRLTextBox";
            this.mRLTextBox.Size = new System.Drawing.Size(404, 20);
            this.mRLTextBox.TabIndex = 10;
            this.mRLTextBox.TextChanged += new System.EventHandler(this.mRLTextBox_TextChanged);
            // 
            // CMD_ParcourirImage
            // 
            this.CMD_ParcourirImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_ParcourirImage.Location = new System.Drawing.Point(457, 110);
            this.CMD_ParcourirImage.Name = "CMD_ParcourirImage";
            this.CMD_ParcourirImage.Size = new System.Drawing.Size(28, 23);
            this.CMD_ParcourirImage.TabIndex = 8;
            this.CMD_ParcourirImage.Text = "...";
            this.CMD_ParcourirImage.UseVisualStyleBackColor = true;
            this.CMD_ParcourirImage.Click += new System.EventHandler(this.CMD_ParcourirImage_Click);
            // 
            // CMD_Fermer
            // 
            this.CMD_Fermer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_Fermer.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CMD_Fermer.Location = new System.Drawing.Point(410, 266);
            this.CMD_Fermer.Name = "CMD_Fermer";
            this.CMD_Fermer.Size = new System.Drawing.Size(75, 23);
            this.CMD_Fermer.TabIndex = 12;
            this.CMD_Fermer.Text = "Fermer";
            this.CMD_Fermer.UseVisualStyleBackColor = true;
            this.CMD_Fermer.Click += new System.EventHandler(this.CMD_Fermer_Click);
            // 
            // CMD_AjouterModifier
            // 
            this.CMD_AjouterModifier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_AjouterModifier.Location = new System.Drawing.Point(410, 232);
            this.CMD_AjouterModifier.Name = "CMD_AjouterModifier";
            this.CMD_AjouterModifier.Size = new System.Drawing.Size(75, 23);
            this.CMD_AjouterModifier.TabIndex = 11;
            this.CMD_AjouterModifier.Text = "Ajouter";
            this.CMD_AjouterModifier.UseVisualStyleBackColor = true;
            this.CMD_AjouterModifier.Click += new System.EventHandler(this.CMD_AjouterModifier_Click);
            // 
            // PB_Image
            // 
            this.PB_Image.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PB_Image.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PB_Image.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PB_Image.Location = new System.Drawing.Point(415, 12);
            this.PB_Image.Name = "PB_Image";
            this.PB_Image.Size = new System.Drawing.Size(70, 70);
            this.PB_Image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PB_Image.TabIndex = 14;
            this.PB_Image.TabStop = false;
            // 
            // CMD_Bas
            // 
            this.CMD_Bas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CMD_Bas.Image = global::FreeMultiPosteTV.Properties.Resources.Fleche_bas;
            this.CMD_Bas.Location = new System.Drawing.Point(15, 266);
            this.CMD_Bas.Name = "CMD_Bas";
            this.CMD_Bas.Size = new System.Drawing.Size(44, 23);
            this.CMD_Bas.TabIndex = 14;
            this.ToolTip.SetToolTip(this.CMD_Bas, "Modifier la chaîne suivante");
            this.CMD_Bas.UseVisualStyleBackColor = true;
            this.CMD_Bas.Click += new System.EventHandler(this.CMD_Bas_Click);
            // 
            // CMD_Haut
            // 
            this.CMD_Haut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CMD_Haut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CMD_Haut.Image = global::FreeMultiPosteTV.Properties.Resources.Fleche_haut;
            this.CMD_Haut.Location = new System.Drawing.Point(15, 232);
            this.CMD_Haut.Name = "CMD_Haut";
            this.CMD_Haut.Size = new System.Drawing.Size(44, 23);
            this.CMD_Haut.TabIndex = 13;
            this.ToolTip.SetToolTip(this.CMD_Haut, "Modifier la chaîne précédente");
            this.CMD_Haut.UseVisualStyleBackColor = true;
            this.CMD_Haut.Click += new System.EventHandler(this.CMD_Haut_Click);
            // 
            // idTextBox
            // 
            this.idTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.chaineBindingSource, "Id", true));
            this.idTextBox.Location = new System.Drawing.Point(81, 33);
            this.idTextBox.Name = "idTextBox";
            this.idTextBox.Size = new System.Drawing.Size(328, 20);
            this.idTextBox.TabIndex = 1;
            this.idTextBox.Leave += new System.EventHandler(this.idTextBox_Leave);
            this.idTextBox.TextChanged += new System.EventHandler(this.idTextBox_TextChanged);
            // 
            // chaineBindingSource
            // 
            this.chaineBindingSource.DataSource = typeof(FreeMultiPosteTV.GestionChaines.ChainesChaine);
            // 
            // LBL_Error
            // 
            this.LBL_Error.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LBL_Error.AutoSize = true;
            this.LBL_Error.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Error.ForeColor = System.Drawing.Color.Red;
            this.LBL_Error.Location = new System.Drawing.Point(78, 237);
            this.LBL_Error.Name = "LBL_Error";
            this.LBL_Error.Size = new System.Drawing.Size(77, 13);
            this.LBL_Error.TabIndex = 15;
            this.LBL_Error.Text = "Erreur grave";
            // 
            // LBL_Warning
            // 
            this.LBL_Warning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LBL_Warning.AutoSize = true;
            this.LBL_Warning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Warning.ForeColor = System.Drawing.Color.Orange;
            this.LBL_Warning.Location = new System.Drawing.Point(78, 267);
            this.LBL_Warning.Name = "LBL_Warning";
            this.LBL_Warning.Size = new System.Drawing.Size(101, 13);
            this.LBL_Warning.TabIndex = 16;
            this.LBL_Warning.Text = "Erreur pas grave";
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Images | *.gif; *.jpg; *.bmp; *.png";
            this.openFileDialog.RestoreDirectory = true;
            // 
            // deplacementXNumericUpDown
            // 
            this.deplacementXNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.deplacementXNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.chaineBindingSource, "ReductionImage.DeplacementX", true));
            this.deplacementXNumericUpDown.Location = new System.Drawing.Point(437, 165);
            this.deplacementXNumericUpDown.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.deplacementXNumericUpDown.Name = "deplacementXNumericUpDown";
            this.deplacementXNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.deplacementXNumericUpDown.TabIndex = 19;
            this.deplacementXNumericUpDown.ValueChanged += new System.EventHandler(this.longeurNumericUpDown_ValueChanged);
            // 
            // deplacementYNumericUpDown
            // 
            this.deplacementYNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.deplacementYNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.chaineBindingSource, "ReductionImage.DeplacementY", true));
            this.deplacementYNumericUpDown.Location = new System.Drawing.Point(437, 186);
            this.deplacementYNumericUpDown.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.deplacementYNumericUpDown.Name = "deplacementYNumericUpDown";
            this.deplacementYNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.deplacementYNumericUpDown.TabIndex = 21;
            this.deplacementYNumericUpDown.ValueChanged += new System.EventHandler(this.longeurNumericUpDown_ValueChanged);
            // 
            // hauteurNumericUpDown
            // 
            this.hauteurNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.hauteurNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.chaineBindingSource, "ReductionImage.Hauteur", true));
            this.hauteurNumericUpDown.Location = new System.Drawing.Point(304, 186);
            this.hauteurNumericUpDown.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.hauteurNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.hauteurNumericUpDown.Name = "hauteurNumericUpDown";
            this.hauteurNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.hauteurNumericUpDown.TabIndex = 23;
            this.hauteurNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.hauteurNumericUpDown.ValueChanged += new System.EventHandler(this.longeurNumericUpDown_ValueChanged);
            // 
            // longeurNumericUpDown
            // 
            this.longeurNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.longeurNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.chaineBindingSource, "ReductionImage.Longeur", true));
            this.longeurNumericUpDown.Location = new System.Drawing.Point(304, 165);
            this.longeurNumericUpDown.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.longeurNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.longeurNumericUpDown.Name = "longeurNumericUpDown";
            this.longeurNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.longeurNumericUpDown.TabIndex = 25;
            this.longeurNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.longeurNumericUpDown.ValueChanged += new System.EventHandler(this.longeurNumericUpDown_ValueChanged);
            // 
            // CHK_UtiliserCrop
            // 
            this.CHK_UtiliserCrop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CHK_UtiliserCrop.AutoSize = true;
            this.CHK_UtiliserCrop.Location = new System.Drawing.Point(81, 166);
            this.CHK_UtiliserCrop.Name = "CHK_UtiliserCrop";
            this.CHK_UtiliserCrop.Size = new System.Drawing.Size(154, 17);
            this.CHK_UtiliserCrop.TabIndex = 26;
            this.CHK_UtiliserCrop.Text = "Utiliser la réduction d\'image";
            this.CHK_UtiliserCrop.UseVisualStyleBackColor = true;
            this.CHK_UtiliserCrop.CheckedChanged += new System.EventHandler(this.CHK_UtiliserCrop_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(78, 184);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(169, 47);
            this.label1.TabIndex = 27;
            this.label1.Text = "Cette option de réduction d\'image ne sera effective que dans la prochaine version" +
                " de VLC";
            // 
            // FRM_GestionChaine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 301);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CHK_UtiliserCrop);
            this.Controls.Add(deplacementXLabel);
            this.Controls.Add(this.deplacementXNumericUpDown);
            this.Controls.Add(deplacementYLabel);
            this.Controls.Add(this.deplacementYNumericUpDown);
            this.Controls.Add(hauteurLabel);
            this.Controls.Add(this.hauteurNumericUpDown);
            this.Controls.Add(longeurLabel);
            this.Controls.Add(this.longeurNumericUpDown);
            this.Controls.Add(this.LBL_Warning);
            this.Controls.Add(this.LBL_Error);
            this.Controls.Add(this.idTextBox);
            this.Controls.Add(this.CMD_Bas);
            this.Controls.Add(this.CMD_Haut);
            this.Controls.Add(this.PB_Image);
            this.Controls.Add(this.CMD_AjouterModifier);
            this.Controls.Add(this.CMD_Fermer);
            this.Controls.Add(this.CMD_ParcourirImage);
            this.Controls.Add(canalLabel);
            this.Controls.Add(this.canalNumericUpDown);
            this.Controls.Add(descriptionLabel);
            this.Controls.Add(this.descriptionTextBox);
            this.Controls.Add(idLabel);
            this.Controls.Add(imageLabel);
            this.Controls.Add(this.imageTextBox);
            this.Controls.Add(mRLLabel);
            this.Controls.Add(this.mRLTextBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FRM_GestionChaine";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gestion d\'une chaîne";
            this.Load += new System.EventHandler(this.FRM_GestionChaine_Load);
            ((System.ComponentModel.ISupportInitialize)(this.canalNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Image)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deplacementXNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deplacementYNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hauteurNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.longeurNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chaineBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.BindingSource chaineBindingSource;
        private System.Windows.Forms.NumericUpDown canalNumericUpDown;
        private System.Windows.Forms.TextBox descriptionTextBox;
        private System.Windows.Forms.TextBox imageTextBox;
        private System.Windows.Forms.TextBox mRLTextBox;
        private System.Windows.Forms.Button CMD_ParcourirImage;
        private System.Windows.Forms.Button CMD_Fermer;
        private System.Windows.Forms.Button CMD_AjouterModifier;
        private System.Windows.Forms.PictureBox PB_Image;
        private System.Windows.Forms.Button CMD_Bas;
        private System.Windows.Forms.Button CMD_Haut;
        private System.Windows.Forms.ToolTip ToolTip;
        private System.Windows.Forms.TextBox idTextBox;
        private System.Windows.Forms.Label LBL_Error;
        private System.Windows.Forms.Label LBL_Warning;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.NumericUpDown deplacementXNumericUpDown;
        private System.Windows.Forms.NumericUpDown deplacementYNumericUpDown;
        private System.Windows.Forms.NumericUpDown hauteurNumericUpDown;
        private System.Windows.Forms.NumericUpDown longeurNumericUpDown;
        private System.Windows.Forms.CheckBox CHK_UtiliserCrop;
        private System.Windows.Forms.Label label1;
        #endregion
    }
}
