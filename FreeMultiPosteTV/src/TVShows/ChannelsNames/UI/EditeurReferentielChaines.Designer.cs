namespace FreeMultiPosteTV.TVShows.ChannelsNames.UI
{
	public partial class EditeurReferentielChaines: System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if ((disposing))
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.CB_IdChaine = new System.Windows.Forms.ComboBox();
			this.CMD_Supprimer = new System.Windows.Forms.Button();
			this.TXT_Nom = new System.Windows.Forms.TextBox();
			this.CMD_Ajouter = new System.Windows.Forms.Button();
			this.CMD_Modifier = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.LV_NomsPossible = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.CHK_RegEx = new System.Windows.Forms.CheckBox();
			this.CMD_AjouterIDChaine = new System.Windows.Forms.Button();
			this.CMD_SupprimerIDChaine = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(3, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "Identifiant chaîne :";
			// 
			// CB_IdChaine
			// 
			this.CB_IdChaine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
								| System.Windows.Forms.AnchorStyles.Right)));
			this.CB_IdChaine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CB_IdChaine.FormattingEnabled = true;
			this.CB_IdChaine.Location = new System.Drawing.Point(109, 3);
			this.CB_IdChaine.Name = "CB_IdChaine";
			this.CB_IdChaine.Size = new System.Drawing.Size(313, 21);
			this.CB_IdChaine.TabIndex = 1;
			this.CB_IdChaine.SelectedIndexChanged += new System.EventHandler(this.CB_IdChaineSelectedIndexChanged);
			// 
			// CMD_Supprimer
			// 
			this.CMD_Supprimer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.CMD_Supprimer.Location = new System.Drawing.Point(389, 251);
			this.CMD_Supprimer.Name = "CMD_Supprimer";
			this.CMD_Supprimer.Size = new System.Drawing.Size(75, 23);
			this.CMD_Supprimer.TabIndex = 3;
			this.CMD_Supprimer.Text = "Supprimer";
			this.CMD_Supprimer.UseVisualStyleBackColor = true;
			this.CMD_Supprimer.Click += new System.EventHandler(this.CMD_SupprimerClick);
			// 
			// TXT_Nom
			// 
			this.TXT_Nom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
								| System.Windows.Forms.AnchorStyles.Right)));
			this.TXT_Nom.Location = new System.Drawing.Point(6, 251);
			this.TXT_Nom.Name = "TXT_Nom";
			this.TXT_Nom.Size = new System.Drawing.Size(215, 20);
			this.TXT_Nom.TabIndex = 4;
			// 
			// CMD_Ajouter
			// 
			this.CMD_Ajouter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.CMD_Ajouter.Location = new System.Drawing.Point(227, 251);
			this.CMD_Ajouter.Name = "CMD_Ajouter";
			this.CMD_Ajouter.Size = new System.Drawing.Size(75, 23);
			this.CMD_Ajouter.TabIndex = 5;
			this.CMD_Ajouter.Text = "Ajouter";
			this.CMD_Ajouter.UseVisualStyleBackColor = true;
			this.CMD_Ajouter.Click += new System.EventHandler(this.CMD_AjouterClick);
			// 
			// CMD_Modifier
			// 
			this.CMD_Modifier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.CMD_Modifier.Location = new System.Drawing.Point(308, 251);
			this.CMD_Modifier.Name = "CMD_Modifier";
			this.CMD_Modifier.Size = new System.Drawing.Size(75, 23);
			this.CMD_Modifier.TabIndex = 6;
			this.CMD_Modifier.Text = "Modifier";
			this.CMD_Modifier.UseVisualStyleBackColor = true;
			this.CMD_Modifier.Click += new System.EventHandler(this.CMD_ModifierClick);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
								| System.Windows.Forms.AnchorStyles.Left)
								| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.LV_NomsPossible);
			this.groupBox1.Controls.Add(this.CHK_RegEx);
			this.groupBox1.Controls.Add(this.TXT_Nom);
			this.groupBox1.Controls.Add(this.CMD_Modifier);
			this.groupBox1.Controls.Add(this.CMD_Ajouter);
			this.groupBox1.Controls.Add(this.CMD_Supprimer);
			this.groupBox1.Location = new System.Drawing.Point(3, 30);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(470, 302);
			this.groupBox1.TabIndex = 7;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Noms possible de la chaîne";
			// 
			// LV_NomsPossible
			// 
			this.LV_NomsPossible.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
								| System.Windows.Forms.AnchorStyles.Left)
								| System.Windows.Forms.AnchorStyles.Right)));
			this.LV_NomsPossible.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
									this.columnHeader1,
									this.columnHeader2});
			this.LV_NomsPossible.FullRowSelect = true;
			this.LV_NomsPossible.GridLines = true;
			this.LV_NomsPossible.HideSelection = false;
			this.LV_NomsPossible.Location = new System.Drawing.Point(6, 20);
			this.LV_NomsPossible.MultiSelect = false;
			this.LV_NomsPossible.Name = "LV_NomsPossible";
			this.LV_NomsPossible.Size = new System.Drawing.Size(458, 225);
			this.LV_NomsPossible.TabIndex = 8;
			this.LV_NomsPossible.UseCompatibleStateImageBehavior = false;
			this.LV_NomsPossible.View = System.Windows.Forms.View.Details;
			this.LV_NomsPossible.SelectedIndexChanged += new System.EventHandler(this.LV_NomsPossibleSelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Valeur";
			this.columnHeader1.Width = 300;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Expression régulière ?";
			this.columnHeader2.Width = 120;
			// 
			// CHK_RegEx
			// 
			this.CHK_RegEx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.CHK_RegEx.Location = new System.Drawing.Point(6, 275);
			this.CHK_RegEx.Name = "CHK_RegEx";
			this.CHK_RegEx.Size = new System.Drawing.Size(377, 21);
			this.CHK_RegEx.TabIndex = 7;
			this.CHK_RegEx.Text = "Le champ ci-dessus utilise une expression régulière";
			this.CHK_RegEx.UseVisualStyleBackColor = true;
			// 
			// CMD_AjouterIDChaine
			// 
			this.CMD_AjouterIDChaine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CMD_AjouterIDChaine.Location = new System.Drawing.Point(428, 3);
			this.CMD_AjouterIDChaine.Name = "CMD_AjouterIDChaine";
			this.CMD_AjouterIDChaine.Size = new System.Drawing.Size(22, 23);
			this.CMD_AjouterIDChaine.TabIndex = 8;
			this.CMD_AjouterIDChaine.Text = "+";
			this.CMD_AjouterIDChaine.UseVisualStyleBackColor = true;
			this.CMD_AjouterIDChaine.Click += new System.EventHandler(this.CMD_AjouterIDChaineClick);
			// 
			// CMD_SupprimerIDChaine
			// 
			this.CMD_SupprimerIDChaine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CMD_SupprimerIDChaine.Location = new System.Drawing.Point(451, 3);
			this.CMD_SupprimerIDChaine.Name = "CMD_SupprimerIDChaine";
			this.CMD_SupprimerIDChaine.Size = new System.Drawing.Size(22, 23);
			this.CMD_SupprimerIDChaine.TabIndex = 9;
			this.CMD_SupprimerIDChaine.Text = "-";
			this.CMD_SupprimerIDChaine.UseVisualStyleBackColor = true;
			this.CMD_SupprimerIDChaine.Click += new System.EventHandler(this.CMD_SupprimerIDChaineClick);
			// 
			// EditeurReferentielChaines
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.CMD_SupprimerIDChaine);
			this.Controls.Add(this.CMD_AjouterIDChaine);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.CB_IdChaine);
			this.Controls.Add(this.label1);
			this.Name = "EditeurReferentielChaines";
			this.Size = new System.Drawing.Size(476, 332);
			this.Load += new System.EventHandler(this.EditeurReferentielChainesLoad);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
		private System.Windows.Forms.ComboBox CB_IdChaine;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListView LV_NomsPossible;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.Button CMD_SupprimerIDChaine;
		private System.Windows.Forms.Button CMD_AjouterIDChaine;
		private System.Windows.Forms.Button CMD_Modifier;
		private System.Windows.Forms.CheckBox CHK_RegEx;
		private System.Windows.Forms.Button CMD_Ajouter;
		private System.Windows.Forms.Button CMD_Supprimer;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox TXT_Nom;
	}
}
