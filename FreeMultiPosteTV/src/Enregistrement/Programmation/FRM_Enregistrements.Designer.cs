using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace FreeMultiPosteTV.Enregistrement.Programmation
{
    public partial class FRM_Enregistrements
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private DataGridView DGV_Enregistrements;
        private Button CMD_Ajouter;
        private Button CMD_Modifier;
        private Button CMD_Supprimer;
        private BindingSource enregistrementBaseBindingSource;
        private Button CMD_Fermer;
        private Button CMD_Rafraichir;
        private DataGridViewTextBoxColumn NomTache;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_Enregistrements));
            this.DGV_Enregistrements = new System.Windows.Forms.DataGridView();
            this.CMD_Ajouter = new System.Windows.Forms.Button();
            this.CMD_Modifier = new System.Windows.Forms.Button();
            this.CMD_Supprimer = new System.Windows.Forms.Button();
            this.CMD_Fermer = new System.Windows.Forms.Button();
            this.CMD_Rafraichir = new System.Windows.Forms.Button();
            this.enregistrementBaseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.NomTache = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Enregistrements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enregistrementBaseBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // DGV_Enregistrements
            // 
            this.DGV_Enregistrements.AllowUserToAddRows = false;
            this.DGV_Enregistrements.AllowUserToDeleteRows = false;
            this.DGV_Enregistrements.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DGV_Enregistrements.AutoGenerateColumns = false;
            this.DGV_Enregistrements.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Enregistrements.ColumnHeadersVisible = false;
            this.DGV_Enregistrements.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NomTache});
            this.DGV_Enregistrements.DataSource = this.enregistrementBaseBindingSource;
            this.DGV_Enregistrements.Location = new System.Drawing.Point(12, 12);
            this.DGV_Enregistrements.MultiSelect = false;
            this.DGV_Enregistrements.Name = "DGV_Enregistrements";
            this.DGV_Enregistrements.ReadOnly = true;
            this.DGV_Enregistrements.RowHeadersVisible = false;
            this.DGV_Enregistrements.RowTemplate.Height = 45;
            this.DGV_Enregistrements.Size = new System.Drawing.Size(382, 267);
            this.DGV_Enregistrements.TabIndex = 0;
            this.DGV_Enregistrements.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DGV_Enregistrements_CellPainting);
            this.DGV_Enregistrements.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_Enregistrements_CellMouseDoubleClick);
            this.DGV_Enregistrements.SelectionChanged += new System.EventHandler(this.DGV_Enregistrements_SelectionChanged);
            // 
            // CMD_Ajouter
            // 
            this.CMD_Ajouter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_Ajouter.Location = new System.Drawing.Point(400, 12);
            this.CMD_Ajouter.Name = "CMD_Ajouter";
            this.CMD_Ajouter.Size = new System.Drawing.Size(75, 23);
            this.CMD_Ajouter.TabIndex = 1;
            this.CMD_Ajouter.Text = "&Ajouter";
            this.CMD_Ajouter.UseVisualStyleBackColor = true;
            this.CMD_Ajouter.Click += new System.EventHandler(this.CMD_Ajouter_Click);
            // 
            // CMD_Modifier
            // 
            this.CMD_Modifier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_Modifier.Location = new System.Drawing.Point(400, 41);
            this.CMD_Modifier.Name = "CMD_Modifier";
            this.CMD_Modifier.Size = new System.Drawing.Size(75, 23);
            this.CMD_Modifier.TabIndex = 2;
            this.CMD_Modifier.Text = "&Modifier";
            this.CMD_Modifier.UseVisualStyleBackColor = true;
            this.CMD_Modifier.Click += new System.EventHandler(this.CMD_Modifier_Click);
            // 
            // CMD_Supprimer
            // 
            this.CMD_Supprimer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_Supprimer.Location = new System.Drawing.Point(400, 70);
            this.CMD_Supprimer.Name = "CMD_Supprimer";
            this.CMD_Supprimer.Size = new System.Drawing.Size(75, 23);
            this.CMD_Supprimer.TabIndex = 3;
            this.CMD_Supprimer.Text = "&Supprimer";
            this.CMD_Supprimer.UseVisualStyleBackColor = true;
            this.CMD_Supprimer.Click += new System.EventHandler(this.CMD_Supprimer_Click);
            // 
            // CMD_Fermer
            // 
            this.CMD_Fermer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_Fermer.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CMD_Fermer.Location = new System.Drawing.Point(400, 256);
            this.CMD_Fermer.Name = "CMD_Fermer";
            this.CMD_Fermer.Size = new System.Drawing.Size(75, 23);
            this.CMD_Fermer.TabIndex = 4;
            this.CMD_Fermer.Text = "&Fermer";
            this.CMD_Fermer.UseVisualStyleBackColor = true;
            this.CMD_Fermer.Click += new System.EventHandler(this.CMD_Fermer_Click);
            // 
            // CMD_Rafraichir
            // 
            this.CMD_Rafraichir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_Rafraichir.Location = new System.Drawing.Point(400, 227);
            this.CMD_Rafraichir.Name = "CMD_Rafraichir";
            this.CMD_Rafraichir.Size = new System.Drawing.Size(75, 23);
            this.CMD_Rafraichir.TabIndex = 5;
            this.CMD_Rafraichir.Text = "&Rafraîchir";
            this.CMD_Rafraichir.UseVisualStyleBackColor = true;
            this.CMD_Rafraichir.Click += new System.EventHandler(this.CMD_Rafraichir_Click);
            // 
            // enregistrementBaseBindingSource
            // 
            this.enregistrementBaseBindingSource.DataSource = typeof(EnregistrementBase);
            this.enregistrementBaseBindingSource.Sort = "";
            // 
            // NomTache
            // 
            this.NomTache.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NomTache.DataPropertyName = "NomTache";
            this.NomTache.HeaderText = "NomTache";
            this.NomTache.Name = "NomTache";
            this.NomTache.ReadOnly = true;
            // 
            // FRM_Enregistrements
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 291);
            this.Controls.Add(this.CMD_Rafraichir);
            this.Controls.Add(this.CMD_Fermer);
            this.Controls.Add(this.CMD_Supprimer);
            this.Controls.Add(this.CMD_Modifier);
            this.Controls.Add(this.CMD_Ajouter);
            this.Controls.Add(this.DGV_Enregistrements);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FRM_Enregistrements";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Enregistrements programmés";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRM_Enregistrements_FormClosing);
            this.Load += new System.EventHandler(this.FRM_Enregistrements_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Enregistrements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enregistrementBaseBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
