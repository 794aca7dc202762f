namespace FreeMultiPosteTV.Appearance.ThemeCreator.Controls
{
	partial class VLCThemeConfigurator
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label backgroundColorLabel;
			System.Windows.Forms.Label textLabel;
			System.Windows.Forms.Label textColorLabel;
			System.Windows.Forms.Label innerCircleRadiusLabel;
			System.Windows.Forms.Label numberOfSpokeLabel;
			System.Windows.Forms.Label outerCircleRadiusLabel;
			System.Windows.Forms.Label rotationSpeedLabel;
			System.Windows.Forms.Label spokeThicknessLabel;
			System.Windows.Forms.Label colorLabel;
			FreeMultiPosteTV.Utils.SerializableColor serializableColor1 = new FreeMultiPosteTV.Utils.SerializableColor();
			FreeMultiPosteTV.Utils.SerializableFont serializableFont1 = new FreeMultiPosteTV.Utils.SerializableFont();
			FreeMultiPosteTV.Utils.SerializableColor serializableColor2 = new FreeMultiPosteTV.Utils.SerializableColor();
			FreeMultiPosteTV.Utils.SerializableColor serializableColor3 = new FreeMultiPosteTV.Utils.SerializableColor();
			CYRERIO.Controls.UI.LoadingCircleSettings loadingCircleSettings1 = new CYRERIO.Controls.UI.LoadingCircleSettings();
			FreeMultiPosteTV.Utils.SerializableColor serializableColor4 = new FreeMultiPosteTV.Utils.SerializableColor();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.backgroundColorCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
			this.vLCUserControlThemeBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.textCtrlPolice = new FreeMultiPosteTV.Utils.CtrlPolice();
			this.textColorCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.imagesChooser1 = new FreeMultiPosteTV.Appearance.Controls.ImagesChooser();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.button3 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.colorCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.loadingCircle1 = new CYRERIO.Controls.UI.LoadingCircle();
			this.innerCircleRadiusNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.numberOfSpokeNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.outerCircleRadiusNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.rotationSpeedNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.spokeThicknessNumericUpDown = new System.Windows.Forms.NumericUpDown();
			backgroundColorLabel = new System.Windows.Forms.Label();
			textLabel = new System.Windows.Forms.Label();
			textColorLabel = new System.Windows.Forms.Label();
			innerCircleRadiusLabel = new System.Windows.Forms.Label();
			numberOfSpokeLabel = new System.Windows.Forms.Label();
			outerCircleRadiusLabel = new System.Windows.Forms.Label();
			rotationSpeedLabel = new System.Windows.Forms.Label();
			spokeThicknessLabel = new System.Windows.Forms.Label();
			colorLabel = new System.Windows.Forms.Label();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			// The binding source is not put in initialisation mode: Mono's only resolves the
			// "LoadingCircleSettings.X" members bound below once it is out of it.
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.innerCircleRadiusNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numberOfSpokeNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.outerCircleRadiusNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rotationSpeedNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spokeThicknessNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// backgroundColorLabel
			// 
			backgroundColorLabel.AutoSize = true;
			backgroundColorLabel.Location = new System.Drawing.Point(6, 15);
			backgroundColorLabel.Name = "backgroundColorLabel";
			backgroundColorLabel.Size = new System.Drawing.Size(95, 13);
			backgroundColorLabel.TabIndex = 0;
			backgroundColorLabel.Text = "Background Color:";
			// 
			// textLabel
			// 
			textLabel.AutoSize = true;
			textLabel.Location = new System.Drawing.Point(6, 52);
			textLabel.Name = "textLabel";
			textLabel.Size = new System.Drawing.Size(31, 13);
			textLabel.TabIndex = 2;
			textLabel.Text = "Text:";
			// 
			// textColorLabel
			// 
			textColorLabel.AutoSize = true;
			textColorLabel.Location = new System.Drawing.Point(6, 78);
			textColorLabel.Name = "textColorLabel";
			textColorLabel.Size = new System.Drawing.Size(58, 13);
			textColorLabel.TabIndex = 4;
			textColorLabel.Text = "Text Color:";
			// 
			// innerCircleRadiusLabel
			// 
			innerCircleRadiusLabel.AutoSize = true;
			innerCircleRadiusLabel.Location = new System.Drawing.Point(6, 39);
			innerCircleRadiusLabel.Name = "innerCircleRadiusLabel";
			innerCircleRadiusLabel.Size = new System.Drawing.Size(99, 13);
			innerCircleRadiusLabel.TabIndex = 2;
			innerCircleRadiusLabel.Text = "Inner Circle Radius:";
			// 
			// numberOfSpokeLabel
			// 
			numberOfSpokeLabel.AutoSize = true;
			numberOfSpokeLabel.Location = new System.Drawing.Point(6, 65);
			numberOfSpokeLabel.Name = "numberOfSpokeLabel";
			numberOfSpokeLabel.Size = new System.Drawing.Size(95, 13);
			numberOfSpokeLabel.TabIndex = 4;
			numberOfSpokeLabel.Text = "Number Of Spoke:";
			// 
			// outerCircleRadiusLabel
			// 
			outerCircleRadiusLabel.AutoSize = true;
			outerCircleRadiusLabel.Location = new System.Drawing.Point(6, 91);
			outerCircleRadiusLabel.Name = "outerCircleRadiusLabel";
			outerCircleRadiusLabel.Size = new System.Drawing.Size(101, 13);
			outerCircleRadiusLabel.TabIndex = 6;
			outerCircleRadiusLabel.Text = "Outer Circle Radius:";
			// 
			// rotationSpeedLabel
			// 
			rotationSpeedLabel.AutoSize = true;
			rotationSpeedLabel.Location = new System.Drawing.Point(6, 117);
			rotationSpeedLabel.Name = "rotationSpeedLabel";
			rotationSpeedLabel.Size = new System.Drawing.Size(84, 13);
			rotationSpeedLabel.TabIndex = 8;
			rotationSpeedLabel.Text = "Rotation Speed:";
			// 
			// spokeThicknessLabel
			// 
			spokeThicknessLabel.AutoSize = true;
			spokeThicknessLabel.Location = new System.Drawing.Point(6, 143);
			spokeThicknessLabel.Name = "spokeThicknessLabel";
			spokeThicknessLabel.Size = new System.Drawing.Size(93, 13);
			spokeThicknessLabel.TabIndex = 10;
			spokeThicknessLabel.Text = "Spoke Thickness:";
			// 
			// colorLabel
			// 
			colorLabel.AutoSize = true;
			colorLabel.Location = new System.Drawing.Point(6, 13);
			colorLabel.Name = "colorLabel";
			colorLabel.Size = new System.Drawing.Size(34, 13);
			colorLabel.TabIndex = 12;
			colorLabel.Text = "Color:";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(487, 394);
			this.tabControl1.TabIndex = 0;
			this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(backgroundColorLabel);
			this.tabPage1.Controls.Add(this.backgroundColorCtrlCouleur);
			this.tabPage1.Controls.Add(textLabel);
			this.tabPage1.Controls.Add(this.textCtrlPolice);
			this.tabPage1.Controls.Add(textColorLabel);
			this.tabPage1.Controls.Add(this.textColorCtrlCouleur);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(479, 368);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Couleurs et polices";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// backgroundColorCtrlCouleur
			// 
			serializableColor1.A = 255;
			serializableColor1.B = 0;
			serializableColor1.G = 0;
			serializableColor1.R = 0;
			this.backgroundColorCtrlCouleur.CouleurSelectionnee = serializableColor1;
			this.backgroundColorCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.vLCUserControlThemeBindingSource, "BackgroundColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.backgroundColorCtrlCouleur.Location = new System.Drawing.Point(107, 15);
			this.backgroundColorCtrlCouleur.Name = "backgroundColorCtrlCouleur";
			this.backgroundColorCtrlCouleur.Size = new System.Drawing.Size(106, 20);
			this.backgroundColorCtrlCouleur.TabIndex = 1;
			// 
			// vLCUserControlThemeBindingSource
			// 
			this.vLCUserControlThemeBindingSource.DataSource = typeof(FreeMultiPosteTV.VLC.Theme.VLCUserControlTheme);
			this.vLCUserControlThemeBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.vLCUserControlThemeBindingSource_ListChanged);
			// 
			// textCtrlPolice
			// 
			this.textCtrlPolice.DataBindings.Add(new System.Windows.Forms.Binding("PoliceSelectionnee", this.vLCUserControlThemeBindingSource, "Text", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.textCtrlPolice.Location = new System.Drawing.Point(107, 52);
			this.textCtrlPolice.Name = "textCtrlPolice";
			serializableFont1.Name = "Microsoft Sans Serif";
			serializableFont1.Size = 8.25F;
			serializableFont1.Style = System.Drawing.FontStyle.Regular;
			this.textCtrlPolice.PoliceSelectionnee = serializableFont1;
			this.textCtrlPolice.Size = new System.Drawing.Size(106, 20);
			this.textCtrlPolice.TabIndex = 3;
			// 
			// textColorCtrlCouleur
			// 
			serializableColor2.A = 255;
			serializableColor2.B = 0;
			serializableColor2.G = 0;
			serializableColor2.R = 0;
			this.textColorCtrlCouleur.CouleurSelectionnee = serializableColor2;
			this.textColorCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.vLCUserControlThemeBindingSource, "TextColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.textColorCtrlCouleur.Location = new System.Drawing.Point(107, 78);
			this.textColorCtrlCouleur.Name = "textColorCtrlCouleur";
			this.textColorCtrlCouleur.Size = new System.Drawing.Size(106, 20);
			this.textColorCtrlCouleur.TabIndex = 5;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.imagesChooser1);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(479, 368);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Images";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// imagesChooser1
			// 
			this.imagesChooser1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.imagesChooser1.Location = new System.Drawing.Point(3, 3);
			this.imagesChooser1.Name = "imagesChooser1";
			this.imagesChooser1.Size = new System.Drawing.Size(473, 362);
			this.imagesChooser1.TabIndex = 0;
			this.imagesChooser1.TransparentImages = null;
			this.imagesChooser1.UseToolStripPreview = true;
			// 
			// tabPage3
			// 
			this.tabPage3.AutoScroll = true;
			this.tabPage3.Controls.Add(this.button3);
			this.tabPage3.Controls.Add(this.button2);
			this.tabPage3.Controls.Add(this.button1);
			this.tabPage3.Controls.Add(colorLabel);
			this.tabPage3.Controls.Add(this.colorCtrlCouleur);
			this.tabPage3.Controls.Add(this.groupBox1);
			this.tabPage3.Controls.Add(innerCircleRadiusLabel);
			this.tabPage3.Controls.Add(this.innerCircleRadiusNumericUpDown);
			this.tabPage3.Controls.Add(numberOfSpokeLabel);
			this.tabPage3.Controls.Add(this.numberOfSpokeNumericUpDown);
			this.tabPage3.Controls.Add(outerCircleRadiusLabel);
			this.tabPage3.Controls.Add(this.outerCircleRadiusNumericUpDown);
			this.tabPage3.Controls.Add(rotationSpeedLabel);
			this.tabPage3.Controls.Add(this.rotationSpeedNumericUpDown);
			this.tabPage3.Controls.Add(spokeThicknessLabel);
			this.tabPage3.Controls.Add(this.spokeThicknessNumericUpDown);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(479, 368);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Cercle de chargement";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(281, 68);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(75, 23);
			this.button3.TabIndex = 14;
			this.button3.Text = "Style Firefox";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(281, 39);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 14;
			this.button2.Text = "Style MAC";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(281, 10);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 14;
			this.button1.Text = "Style IE";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// colorCtrlCouleur
			// 
			serializableColor3.A = 255;
			serializableColor3.B = 0;
			serializableColor3.G = 0;
			serializableColor3.R = 0;
			this.colorCtrlCouleur.CouleurSelectionnee = serializableColor3;
			this.colorCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.vLCUserControlThemeBindingSource, "LoadingCircleSettings.Color", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.colorCtrlCouleur.Location = new System.Drawing.Point(113, 13);
			this.colorCtrlCouleur.Name = "colorCtrlCouleur";
			this.colorCtrlCouleur.Size = new System.Drawing.Size(128, 20);
			this.colorCtrlCouleur.TabIndex = 13;
			this.colorCtrlCouleur.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.colorCtrlCouleur_PropertyChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.loadingCircle1);
			this.groupBox1.Location = new System.Drawing.Point(9, 169);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(464, 193);
			this.groupBox1.TabIndex = 12;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Aperçu";
			// 
			// loadingCircle1
			// 
			this.loadingCircle1.Active = false;
			this.loadingCircle1.Color = System.Drawing.Color.FromArgb(169, 169, 169);
			this.loadingCircle1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.loadingCircle1.InnerCircleRadius = 5;
			serializableColor4.A = 255;
			serializableColor4.B = 169;
			serializableColor4.G = 169;
			serializableColor4.R = 169;
			loadingCircleSettings1.Color = serializableColor4;
			loadingCircleSettings1.InnerCircleRadius = 5;
			loadingCircleSettings1.NumberOfSpoke = 12;
			loadingCircleSettings1.OuterCircleRadius = 11;
			loadingCircleSettings1.RotationSpeed = 100;
			loadingCircleSettings1.SpokeThickness = 2;
			this.loadingCircle1.LoadingCircleSettings = loadingCircleSettings1;
			this.loadingCircle1.Location = new System.Drawing.Point(3, 16);
			this.loadingCircle1.Name = "loadingCircle1";
			this.loadingCircle1.NumberSpoke = 12;
			this.loadingCircle1.OuterCircleRadius = 11;
			this.loadingCircle1.RotationSpeed = 100;
			this.loadingCircle1.Size = new System.Drawing.Size(458, 174);
			this.loadingCircle1.SpokeThickness = 2;
			this.loadingCircle1.StylePreset = CYRERIO.Controls.UI.LoadingCircle.StylePresets.MacOSX;
			this.loadingCircle1.TabIndex = 0;
			this.loadingCircle1.Text = "loadingCircle1";
			// 
			// innerCircleRadiusNumericUpDown
			// 
			this.innerCircleRadiusNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.vLCUserControlThemeBindingSource, "LoadingCircleSettings.InnerCircleRadius", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.innerCircleRadiusNumericUpDown.Location = new System.Drawing.Point(113, 39);
			this.innerCircleRadiusNumericUpDown.Name = "innerCircleRadiusNumericUpDown";
			this.innerCircleRadiusNumericUpDown.Size = new System.Drawing.Size(128, 20);
			this.innerCircleRadiusNumericUpDown.TabIndex = 3;
			this.innerCircleRadiusNumericUpDown.ValueChanged += new System.EventHandler(this.innerCircleRadiusNumericUpDown_ValueChanged);
			// 
			// numberOfSpokeNumericUpDown
			// 
			this.numberOfSpokeNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.vLCUserControlThemeBindingSource, "LoadingCircleSettings.NumberOfSpoke", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.numberOfSpokeNumericUpDown.Location = new System.Drawing.Point(113, 65);
			this.numberOfSpokeNumericUpDown.Name = "numberOfSpokeNumericUpDown";
			this.numberOfSpokeNumericUpDown.Size = new System.Drawing.Size(128, 20);
			this.numberOfSpokeNumericUpDown.TabIndex = 5;
			this.numberOfSpokeNumericUpDown.ValueChanged += new System.EventHandler(this.innerCircleRadiusNumericUpDown_ValueChanged);
			// 
			// outerCircleRadiusNumericUpDown
			// 
			this.outerCircleRadiusNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.vLCUserControlThemeBindingSource, "LoadingCircleSettings.OuterCircleRadius", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.outerCircleRadiusNumericUpDown.Location = new System.Drawing.Point(113, 91);
			this.outerCircleRadiusNumericUpDown.Name = "outerCircleRadiusNumericUpDown";
			this.outerCircleRadiusNumericUpDown.Size = new System.Drawing.Size(128, 20);
			this.outerCircleRadiusNumericUpDown.TabIndex = 7;
			this.outerCircleRadiusNumericUpDown.ValueChanged += new System.EventHandler(this.innerCircleRadiusNumericUpDown_ValueChanged);
			// 
			// rotationSpeedNumericUpDown
			// 
			this.rotationSpeedNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.vLCUserControlThemeBindingSource, "LoadingCircleSettings.RotationSpeed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.rotationSpeedNumericUpDown.Location = new System.Drawing.Point(113, 117);
			this.rotationSpeedNumericUpDown.Name = "rotationSpeedNumericUpDown";
			this.rotationSpeedNumericUpDown.Size = new System.Drawing.Size(128, 20);
			this.rotationSpeedNumericUpDown.TabIndex = 9;
			this.rotationSpeedNumericUpDown.ValueChanged += new System.EventHandler(this.innerCircleRadiusNumericUpDown_ValueChanged);
			// 
			// spokeThicknessNumericUpDown
			// 
			this.spokeThicknessNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.vLCUserControlThemeBindingSource, "LoadingCircleSettings.SpokeThickness", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.spokeThicknessNumericUpDown.Location = new System.Drawing.Point(113, 143);
			this.spokeThicknessNumericUpDown.Name = "spokeThicknessNumericUpDown";
			this.spokeThicknessNumericUpDown.Size = new System.Drawing.Size(128, 20);
			this.spokeThicknessNumericUpDown.TabIndex = 11;
			this.spokeThicknessNumericUpDown.ValueChanged += new System.EventHandler(this.innerCircleRadiusNumericUpDown_ValueChanged);
			// 
			// VLCThemeConfigurator
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl1);
			this.Name = "VLCThemeConfigurator";
			this.Size = new System.Drawing.Size(487, 394);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.innerCircleRadiusNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numberOfSpokeNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.outerCircleRadiusNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rotationSpeedNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spokeThicknessNumericUpDown)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private FreeMultiPosteTV.Utils.CtrlCouleur backgroundColorCtrlCouleur;
		private System.Windows.Forms.BindingSource vLCUserControlThemeBindingSource;
		private FreeMultiPosteTV.Utils.CtrlPolice textCtrlPolice;
		private FreeMultiPosteTV.Utils.CtrlCouleur textColorCtrlCouleur;
		private FreeMultiPosteTV.Appearance.Controls.ImagesChooser imagesChooser1;
		private System.Windows.Forms.GroupBox groupBox1;
		private CYRERIO.Controls.UI.LoadingCircle loadingCircle1;
		private System.Windows.Forms.NumericUpDown innerCircleRadiusNumericUpDown;
		private System.Windows.Forms.NumericUpDown numberOfSpokeNumericUpDown;
		private System.Windows.Forms.NumericUpDown outerCircleRadiusNumericUpDown;
		private System.Windows.Forms.NumericUpDown rotationSpeedNumericUpDown;
		private System.Windows.Forms.NumericUpDown spokeThicknessNumericUpDown;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private FreeMultiPosteTV.Utils.CtrlCouleur colorCtrlCouleur;
	}
}
