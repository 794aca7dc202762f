/*
 * Edits a MACTrackBarSettings object through data-bound combo boxes, color pickers and numeric
 * fields, and previews the result on a track bar in a tool strip. Setting MACTrackBarTheme points
 * the binding source at that object, and each bound editor writes its value back as soon as it
 * changes. ListChanged events from the source rerun OnPropertyChanged, which hands the settings to
 * the preview and raises PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FreeMultiPosteTV.Appearance.ThemeCreator.Controls
{
	public class MACTrackBarThemeConfigurator : UserControl, INotifyPropertyChanged
	{
		#region Fields

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Holds the settings type until MACTrackBarTheme is set, then the instance that every
		/// editor binding reads and writes.
		/// </summary>
		private System.Windows.Forms.BindingSource mACTrackBarSettingsBindingSource;
		private System.Windows.Forms.ComboBox borderStyleComboBox;
        private FreeMultiPosteTV.Utils.CtrlCouleur textColorCtrlCouleur;
		private System.Windows.Forms.ComboBox textTickStyleComboBox;
        private FreeMultiPosteTV.Utils.CtrlCouleur tickColorCtrlCouleur;
		private System.Windows.Forms.ComboBox tickStyleComboBox;
        private FreeMultiPosteTV.Utils.CtrlCouleur trackerColorCtrlCouleur;
		private System.Windows.Forms.NumericUpDown trackerHeightNumericUpDown;
		private System.Windows.Forms.NumericUpDown trackerWidthNumericUpDown;
        private FreeMultiPosteTV.Utils.CtrlCouleur trackLineColorCtrlCouleur;
		private System.Windows.Forms.NumericUpDown trackLineHeightNumericUpDown;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
        private FreeMultiPosteTV.Utils.ToolStripTrackBar toolStripTrackBar1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private XComponent.SliderBar.MACTrackBarSettings m_MACTrackBarSettings;

		#endregion Fields

		#region Methods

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
            System.Windows.Forms.Label borderStyleLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label textTickStyleLabel;
            System.Windows.Forms.Label tickColorLabel;
            System.Windows.Forms.Label tickStyleLabel;
            System.Windows.Forms.Label trackerColorLabel;
            System.Windows.Forms.Label trackerHeightLabel;
            System.Windows.Forms.Label trackerWidthLabel;
            System.Windows.Forms.Label trackLineColorLabel;
            System.Windows.Forms.Label trackLineHeightLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MACTrackBarThemeConfigurator));
            FreeMultiPosteTV.Utils.SerializableColor serializableColor1 = new FreeMultiPosteTV.Utils.SerializableColor();
            FreeMultiPosteTV.Utils.SerializableColor serializableColor2 = new FreeMultiPosteTV.Utils.SerializableColor();
            FreeMultiPosteTV.Utils.SerializableColor serializableColor3 = new FreeMultiPosteTV.Utils.SerializableColor();
            FreeMultiPosteTV.Utils.SerializableColor serializableColor4 = new FreeMultiPosteTV.Utils.SerializableColor();
            this.borderStyleComboBox = new System.Windows.Forms.ComboBox();
            this.textTickStyleComboBox = new System.Windows.Forms.ComboBox();
            this.tickStyleComboBox = new System.Windows.Forms.ComboBox();
            this.trackerHeightNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.trackerWidthNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.trackLineHeightNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripTrackBar1 = new FreeMultiPosteTV.Utils.ToolStripTrackBar();
            this.mACTrackBarSettingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textColorCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.tickColorCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.trackerColorCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            this.trackLineColorCtrlCouleur = new FreeMultiPosteTV.Utils.CtrlCouleur();
            borderStyleLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            textTickStyleLabel = new System.Windows.Forms.Label();
            tickColorLabel = new System.Windows.Forms.Label();
            tickStyleLabel = new System.Windows.Forms.Label();
            trackerColorLabel = new System.Windows.Forms.Label();
            trackerHeightLabel = new System.Windows.Forms.Label();
            trackerWidthLabel = new System.Windows.Forms.Label();
            trackLineColorLabel = new System.Windows.Forms.Label();
            trackLineHeightLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.trackerHeightNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackerWidthNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackLineHeightNumericUpDown)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mACTrackBarSettingsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // borderStyleLabel
            // 
            borderStyleLabel.AutoSize = true;
            borderStyleLabel.Location = new System.Drawing.Point(14, 14);
            borderStyleLabel.Name = "borderStyleLabel";
            borderStyleLabel.Size = new System.Drawing.Size(67, 13);
            borderStyleLabel.TabIndex = 1;
            borderStyleLabel.Text = "Border Style:";
            // 
            // borderStyleComboBox
            // 
            this.borderStyleComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mACTrackBarSettingsBindingSource, "BorderStyle", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.borderStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.borderStyleComboBox.FormattingEnabled = true;
            this.borderStyleComboBox.Location = new System.Drawing.Point(115, 11);
            this.borderStyleComboBox.Name = "borderStyleComboBox";
            this.borderStyleComboBox.Size = new System.Drawing.Size(150, 21);
            this.borderStyleComboBox.TabIndex = 2;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(14, 38);
            label1.Name = "textColorLabel";
            label1.Size = new System.Drawing.Size(58, 13);
            label1.TabIndex = 3;
            label1.Text = "Text Color:";
            // 
            // textTickStyleLabel
            // 
            textTickStyleLabel.AutoSize = true;
            textTickStyleLabel.Location = new System.Drawing.Point(14, 67);
            textTickStyleLabel.Name = "textTickStyleLabel";
            textTickStyleLabel.Size = new System.Drawing.Size(81, 13);
            textTickStyleLabel.TabIndex = 5;
            textTickStyleLabel.Text = "Text Tick Style:";
            // 
            // textTickStyleComboBox
            // 
            this.textTickStyleComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mACTrackBarSettingsBindingSource, "TextTickStyle", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textTickStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.textTickStyleComboBox.FormattingEnabled = true;
            this.textTickStyleComboBox.Location = new System.Drawing.Point(115, 64);
            this.textTickStyleComboBox.Name = "textTickStyleComboBox";
            this.textTickStyleComboBox.Size = new System.Drawing.Size(150, 21);
            this.textTickStyleComboBox.TabIndex = 6;
            // 
            // tickColorLabel
            // 
            tickColorLabel.AutoSize = true;
            tickColorLabel.Location = new System.Drawing.Point(14, 91);
            tickColorLabel.Name = "tickColorLabel";
            tickColorLabel.Size = new System.Drawing.Size(58, 13);
            tickColorLabel.TabIndex = 7;
            tickColorLabel.Text = "Tick Color:";
            // 
            // tickStyleLabel
            // 
            tickStyleLabel.AutoSize = true;
            tickStyleLabel.Location = new System.Drawing.Point(14, 120);
            tickStyleLabel.Name = "tickStyleLabel";
            tickStyleLabel.Size = new System.Drawing.Size(57, 13);
            tickStyleLabel.TabIndex = 9;
            tickStyleLabel.Text = "Tick Style:";
            // 
            // tickStyleComboBox
            // 
            this.tickStyleComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mACTrackBarSettingsBindingSource, "TickStyle", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tickStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tickStyleComboBox.FormattingEnabled = true;
            this.tickStyleComboBox.Location = new System.Drawing.Point(115, 117);
            this.tickStyleComboBox.Name = "tickStyleComboBox";
            this.tickStyleComboBox.Size = new System.Drawing.Size(150, 21);
            this.tickStyleComboBox.TabIndex = 10;
            // 
            // trackerColorLabel
            // 
            trackerColorLabel.AutoSize = true;
            trackerColorLabel.Location = new System.Drawing.Point(14, 144);
            trackerColorLabel.Name = "trackerColorLabel";
            trackerColorLabel.Size = new System.Drawing.Size(74, 13);
            trackerColorLabel.TabIndex = 11;
            trackerColorLabel.Text = "Tracker Color:";
            // 
            // trackerHeightLabel
            // 
            trackerHeightLabel.AutoSize = true;
            trackerHeightLabel.Location = new System.Drawing.Point(14, 170);
            trackerHeightLabel.Name = "trackerHeightLabel";
            trackerHeightLabel.Size = new System.Drawing.Size(81, 13);
            trackerHeightLabel.TabIndex = 13;
            trackerHeightLabel.Text = "Tracker Height:";
            // 
            // trackerHeightNumericUpDown
            // 
            this.trackerHeightNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mACTrackBarSettingsBindingSource, "TrackerHeight", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.trackerHeightNumericUpDown.Location = new System.Drawing.Point(115, 170);
            this.trackerHeightNumericUpDown.Name = "trackerHeightNumericUpDown";
            this.trackerHeightNumericUpDown.Size = new System.Drawing.Size(150, 20);
            this.trackerHeightNumericUpDown.TabIndex = 14;
            // 
            // trackerWidthLabel
            // 
            trackerWidthLabel.AutoSize = true;
            trackerWidthLabel.Location = new System.Drawing.Point(14, 196);
            trackerWidthLabel.Name = "trackerWidthLabel";
            trackerWidthLabel.Size = new System.Drawing.Size(78, 13);
            trackerWidthLabel.TabIndex = 15;
            trackerWidthLabel.Text = "Tracker Width:";
            // 
            // trackerWidthNumericUpDown
            // 
            this.trackerWidthNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mACTrackBarSettingsBindingSource, "TrackerWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.trackerWidthNumericUpDown.Location = new System.Drawing.Point(115, 196);
            this.trackerWidthNumericUpDown.Name = "trackerWidthNumericUpDown";
            this.trackerWidthNumericUpDown.Size = new System.Drawing.Size(150, 20);
            this.trackerWidthNumericUpDown.TabIndex = 16;
            // 
            // trackLineColorLabel
            // 
            trackLineColorLabel.AutoSize = true;
            trackLineColorLabel.Location = new System.Drawing.Point(14, 222);
            trackLineColorLabel.Name = "trackLineColorLabel";
            trackLineColorLabel.Size = new System.Drawing.Size(88, 13);
            trackLineColorLabel.TabIndex = 17;
            trackLineColorLabel.Text = "Track Line Color:";
            // 
            // trackLineHeightLabel
            // 
            trackLineHeightLabel.AutoSize = true;
            trackLineHeightLabel.Location = new System.Drawing.Point(14, 248);
            trackLineHeightLabel.Name = "trackLineHeightLabel";
            trackLineHeightLabel.Size = new System.Drawing.Size(95, 13);
            trackLineHeightLabel.TabIndex = 19;
            trackLineHeightLabel.Text = "Track Line Height:";
            // 
            // trackLineHeightNumericUpDown
            // 
            this.trackLineHeightNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mACTrackBarSettingsBindingSource, "TrackLineHeight", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.trackLineHeightNumericUpDown.Location = new System.Drawing.Point(115, 248);
            this.trackLineHeightNumericUpDown.Name = "trackLineHeightNumericUpDown";
            this.trackLineHeightNumericUpDown.Size = new System.Drawing.Size(150, 20);
            this.trackLineHeightNumericUpDown.TabIndex = 20;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.toolStrip1);
            this.groupBox1.Location = new System.Drawing.Point(17, 280);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(248, 124);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Aperçu";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripTrackBar1,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(3, 16);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(242, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            // 
            // toolStripTrackBar1
            // 
            this.toolStripTrackBar1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripTrackBar1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripTrackBar1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.toolStripTrackBar1.Name = "toolStripTrackBar1";
            this.toolStripTrackBar1.Size = new System.Drawing.Size(100, 22);
            this.toolStripTrackBar1.Text = "toolStripTrackBar1";
            // 
            // mACTrackBarSettingsBindingSource
            // 
            this.mACTrackBarSettingsBindingSource.DataSource = typeof(XComponent.SliderBar.MACTrackBarSettings);
            this.mACTrackBarSettingsBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.mACTrackBarSettingsBindingSource_ListChanged);
            // 
            // textColorCtrlCouleur
            // 
            serializableColor1.A = ((byte)(255));
            serializableColor1.B = ((byte)(0));
            serializableColor1.G = ((byte)(0));
            serializableColor1.R = ((byte)(0));
            this.textColorCtrlCouleur.CouleurSelectionnee = serializableColor1;
            this.textColorCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.mACTrackBarSettingsBindingSource, "TextColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textColorCtrlCouleur.Location = new System.Drawing.Point(115, 38);
            this.textColorCtrlCouleur.Name = "textColorCtrlCouleur";
            this.textColorCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.textColorCtrlCouleur.TabIndex = 4;
            // 
            // tickColorCtrlCouleur
            // 
            serializableColor2.A = ((byte)(255));
            serializableColor2.B = ((byte)(0));
            serializableColor2.G = ((byte)(0));
            serializableColor2.R = ((byte)(0));
            this.tickColorCtrlCouleur.CouleurSelectionnee = serializableColor2;
            this.tickColorCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.mACTrackBarSettingsBindingSource, "TickColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tickColorCtrlCouleur.Location = new System.Drawing.Point(115, 91);
            this.tickColorCtrlCouleur.Name = "tickColorCtrlCouleur";
            this.tickColorCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.tickColorCtrlCouleur.TabIndex = 8;
            // 
            // trackerColorCtrlCouleur
            // 
            serializableColor3.A = ((byte)(255));
            serializableColor3.B = ((byte)(0));
            serializableColor3.G = ((byte)(0));
            serializableColor3.R = ((byte)(0));
            this.trackerColorCtrlCouleur.CouleurSelectionnee = serializableColor3;
            this.trackerColorCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.mACTrackBarSettingsBindingSource, "TrackerColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.trackerColorCtrlCouleur.Location = new System.Drawing.Point(115, 144);
            this.trackerColorCtrlCouleur.Name = "trackerColorCtrlCouleur";
            this.trackerColorCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.trackerColorCtrlCouleur.TabIndex = 12;
            // 
            // trackLineColorCtrlCouleur
            // 
            serializableColor4.A = ((byte)(255));
            serializableColor4.B = ((byte)(0));
            serializableColor4.G = ((byte)(0));
            serializableColor4.R = ((byte)(0));
            this.trackLineColorCtrlCouleur.CouleurSelectionnee = serializableColor4;
            this.trackLineColorCtrlCouleur.DataBindings.Add(new System.Windows.Forms.Binding("CouleurSelectionnee", this.mACTrackBarSettingsBindingSource, "TrackLineColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.trackLineColorCtrlCouleur.Location = new System.Drawing.Point(115, 222);
            this.trackLineColorCtrlCouleur.Name = "trackLineColorCtrlCouleur";
            this.trackLineColorCtrlCouleur.Size = new System.Drawing.Size(150, 20);
            this.trackLineColorCtrlCouleur.TabIndex = 18;
            // 
            // MACTrackBarThemeConfigurator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(borderStyleLabel);
            this.Controls.Add(this.borderStyleComboBox);
            this.Controls.Add(label1);
            this.Controls.Add(this.textColorCtrlCouleur);
            this.Controls.Add(textTickStyleLabel);
            this.Controls.Add(this.textTickStyleComboBox);
            this.Controls.Add(tickColorLabel);
            this.Controls.Add(this.tickColorCtrlCouleur);
            this.Controls.Add(tickStyleLabel);
            this.Controls.Add(this.tickStyleComboBox);
            this.Controls.Add(trackerColorLabel);
            this.Controls.Add(this.trackerColorCtrlCouleur);
            this.Controls.Add(trackerHeightLabel);
            this.Controls.Add(this.trackerHeightNumericUpDown);
            this.Controls.Add(trackerWidthLabel);
            this.Controls.Add(this.trackerWidthNumericUpDown);
            this.Controls.Add(trackLineColorLabel);
            this.Controls.Add(this.trackLineColorCtrlCouleur);
            this.Controls.Add(trackLineHeightLabel);
            this.Controls.Add(this.trackLineHeightNumericUpDown);
            this.Name = "MACTrackBarThemeConfigurator";
            this.Size = new System.Drawing.Size(624, 407);
            ((System.ComponentModel.ISupportInitialize)(this.trackerHeightNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackerWidthNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackLineHeightNumericUpDown)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mACTrackBarSettingsBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="T:MACTrackBarThemeConfigurator"/> class.
		/// </summary>
		public MACTrackBarThemeConfigurator()
		{
			InitializeComponent();

			// Filled after InitializeComponent with enum names, so the bound Text values, which
			// are those names, have matching list entries.
			borderStyleComboBox.Items.AddRange(Enum.GetNames(typeof(XComponent.SliderBar.MACBorderStyle)));
			textTickStyleComboBox.Items.AddRange(Enum.GetNames(typeof(TickStyle)));
			tickStyleComboBox.Items.AddRange(Enum.GetNames(typeof(TickStyle)));
		}

		private void OnPropertyChanged()
		{
			if (m_MACTrackBarSettings != null)
			{
				// Gives the current settings to the preview track bar, and is skipped while no
				// theme has been set.
				toolStripTrackBar1.TrackBar.MACTrackBarSettings = m_MACTrackBarSettings;
			}

			if (this.PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs("MACTrackBarTheme"));
			}
		}

		#endregion Methods

		#region Properties

		public XComponent.SliderBar.MACTrackBarSettings MACTrackBarTheme
		{
			get
			{
				return m_MACTrackBarSettings;
			}
			set
			{
				// The value is dropped in the designer, so the source keeps its design-time type.
				if (this.DesignMode)
				{
					return;
				}

				m_MACTrackBarSettings = value;

				// A null value still rebinds the editors and raises the event, but leaves the
				// preview as it was.
				mACTrackBarSettingsBindingSource.DataSource = m_MACTrackBarSettings;

				OnPropertyChanged();
			}
		}

		#endregion Properties

		#region Events

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion Events

        private void mACTrackBarSettingsBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
			OnPropertyChanged();
        }
    }
}
