/*
 * Lays out seven day check boxes and a week-interval spinner, binding each to a property of the
 * weekly recording through one shared BindingSource.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FreeMultiPosteTV.Recording.Scheduling.Controles
{
	/// <summary>
	/// Edits the days and week interval of one weekly recording through the public binding source.
	/// Its DataSource is typed here as EnregistrementChaqueSemaine, and callers give it the real
	/// object.
	/// </summary>
	public class CtrlEnregistrementChaqueSemaine : UserControl
	{
		private IContainer components = null;

		private CheckBox dimancheCheckBox;

		private CheckBox jeudiCheckBox;

		private CheckBox lundiCheckBox;

		private CheckBox mardiCheckBox;

		private CheckBox mercrediCheckBox;

		private CheckBox samediCheckBox;

		private CheckBox vendrediCheckBox;

		public BindingSource enregistrementChaqueSemaineBindingSource;

		private NumericUpDown touteLesXSemainesNumericUpDown;

		/// <summary>
		/// The components container owns the binding source, so disposing it here also releases the
		/// source.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The spinner's Minimum and starting Value are both 1, so the control cannot show an
		/// interval below one week.
		/// </summary>
		private void InitializeComponent()
		{
			components = new global::System.ComponentModel.Container();
			dimancheCheckBox = new global::System.Windows.Forms.CheckBox();
			jeudiCheckBox = new global::System.Windows.Forms.CheckBox();
			lundiCheckBox = new global::System.Windows.Forms.CheckBox();
			mardiCheckBox = new global::System.Windows.Forms.CheckBox();
			mercrediCheckBox = new global::System.Windows.Forms.CheckBox();
			samediCheckBox = new global::System.Windows.Forms.CheckBox();
			vendrediCheckBox = new global::System.Windows.Forms.CheckBox();
			global::System.Windows.Forms.Label touteLesXSemainesLabel = new global::System.Windows.Forms.Label();
			touteLesXSemainesNumericUpDown = new global::System.Windows.Forms.NumericUpDown();
			global::System.Windows.Forms.Label label1 = new global::System.Windows.Forms.Label();
			enregistrementChaqueSemaineBindingSource = new global::System.Windows.Forms.BindingSource(components);
			((global::System.ComponentModel.ISupportInitialize)touteLesXSemainesNumericUpDown).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)enregistrementChaqueSemaineBindingSource).BeginInit();
			SuspendLayout();
			// 
			// dimancheCheckBox
			// 
			dimancheCheckBox.DataBindings.Add(new global::System.Windows.Forms.Binding("Checked", enregistrementChaqueSemaineBindingSource, "Dimanche", true));
			dimancheCheckBox.Location = new global::System.Drawing.Point(3, 110);
			dimancheCheckBox.Name = "dimancheCheckBox";
			dimancheCheckBox.Size = new global::System.Drawing.Size(89, 24);
			dimancheCheckBox.TabIndex = 4;
			dimancheCheckBox.Text = "Dimanche";
			// 
			// jeudiCheckBox
			// 
			jeudiCheckBox.DataBindings.Add(new global::System.Windows.Forms.Binding("Checked", enregistrementChaqueSemaineBindingSource, "Jeudi", true));
			jeudiCheckBox.Location = new global::System.Drawing.Point(3, 53);
			jeudiCheckBox.Name = "jeudiCheckBox";
			jeudiCheckBox.Size = new global::System.Drawing.Size(89, 24);
			jeudiCheckBox.TabIndex = 14;
			jeudiCheckBox.Text = "Jeudi";
			// 
			// lundiCheckBox
			// 
			lundiCheckBox.DataBindings.Add(new global::System.Windows.Forms.Binding("Checked", enregistrementChaqueSemaineBindingSource, "Lundi", true));
			lundiCheckBox.Location = new global::System.Drawing.Point(3, -4);
			lundiCheckBox.Name = "lundiCheckBox";
			lundiCheckBox.Size = new global::System.Drawing.Size(89, 24);
			lundiCheckBox.TabIndex = 16;
			lundiCheckBox.Text = "Lundi";
			// 
			// mardiCheckBox
			// 
			mardiCheckBox.DataBindings.Add(new global::System.Windows.Forms.Binding("Checked", enregistrementChaqueSemaineBindingSource, "Mardi", true));
			mardiCheckBox.Location = new global::System.Drawing.Point(3, 15);
			mardiCheckBox.Name = "mardiCheckBox";
			mardiCheckBox.Size = new global::System.Drawing.Size(89, 24);
			mardiCheckBox.TabIndex = 18;
			mardiCheckBox.Text = "Mardi";
			// 
			// mercrediCheckBox
			// 
			mercrediCheckBox.DataBindings.Add(new global::System.Windows.Forms.Binding("Checked", enregistrementChaqueSemaineBindingSource, "Mercredi", true));
			mercrediCheckBox.Location = new global::System.Drawing.Point(3, 34);
			mercrediCheckBox.Name = "mercrediCheckBox";
			mercrediCheckBox.Size = new global::System.Drawing.Size(89, 24);
			mercrediCheckBox.TabIndex = 20;
			mercrediCheckBox.Text = "Mercredi";
			// 
			// samediCheckBox
			// 
			samediCheckBox.DataBindings.Add(new global::System.Windows.Forms.Binding("Checked", enregistrementChaqueSemaineBindingSource, "Samedi", true));
			samediCheckBox.Location = new global::System.Drawing.Point(3, 91);
			samediCheckBox.Name = "samediCheckBox";
			samediCheckBox.Size = new global::System.Drawing.Size(89, 24);
			samediCheckBox.TabIndex = 28;
			samediCheckBox.Text = "Samedi";
			// 
			// vendrediCheckBox
			// 
			vendrediCheckBox.DataBindings.Add(new global::System.Windows.Forms.Binding("Checked", enregistrementChaqueSemaineBindingSource, "Vendredi", true));
			vendrediCheckBox.Location = new global::System.Drawing.Point(3, 72);
			vendrediCheckBox.Name = "vendrediCheckBox";
			vendrediCheckBox.Size = new global::System.Drawing.Size(89, 24);
			vendrediCheckBox.TabIndex = 34;
			vendrediCheckBox.Text = "Vendredi";
			// 
			// touteLesXSemainesLabel
			// 
			touteLesXSemainesLabel.AutoSize = true;
			touteLesXSemainesLabel.Location = new global::System.Drawing.Point(98, 2);
			touteLesXSemainesLabel.Name = "touteLesXSemainesLabel";
			touteLesXSemainesLabel.Size = new global::System.Drawing.Size(51, 13);
			touteLesXSemainesLabel.TabIndex = 29;
			touteLesXSemainesLabel.Text = "Toute les";
			// 
			// touteLesXSemainesNumericUpDown
			// 
			touteLesXSemainesNumericUpDown.DataBindings.Add(new global::System.Windows.Forms.Binding("Value", enregistrementChaqueSemaineBindingSource, "TouteLesXSemaines", true));
			touteLesXSemainesNumericUpDown.Location = new global::System.Drawing.Point(155, 0);
			touteLesXSemainesNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			touteLesXSemainesNumericUpDown.Name = "touteLesXSemainesNumericUpDown";
			touteLesXSemainesNumericUpDown.Size = new global::System.Drawing.Size(60, 20);
			touteLesXSemainesNumericUpDown.TabIndex = 35;
			touteLesXSemainesNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new global::System.Drawing.Point(221, 2);
			label1.Name = "label1";
			label1.Size = new global::System.Drawing.Size(57, 13);
			label1.TabIndex = 36;
			label1.Text = "semaine(s)";
			// 
			// enregistrementChaqueSemaineBindingSource
			// 
			enregistrementChaqueSemaineBindingSource.DataSource = typeof(EnregistrementChaqueSemaine);
			// 
			// CtrlEnregistrementChaqueSemaine
			// 
			AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(label1);
			Controls.Add(touteLesXSemainesNumericUpDown);
			Controls.Add(dimancheCheckBox);
			Controls.Add(jeudiCheckBox);
			Controls.Add(lundiCheckBox);
			Controls.Add(mardiCheckBox);
			Controls.Add(mercrediCheckBox);
			Controls.Add(samediCheckBox);
			Controls.Add(touteLesXSemainesLabel);
			Controls.Add(vendrediCheckBox);
			Name = "CtrlEnregistrementChaqueSemaine";
			Size = new global::System.Drawing.Size(279, 131);
			((global::System.ComponentModel.ISupportInitialize)touteLesXSemainesNumericUpDown).EndInit();
			((global::System.ComponentModel.ISupportInitialize)enregistrementChaqueSemaineBindingSource).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		public CtrlEnregistrementChaqueSemaine()
		{
			InitializeComponent();
		}
	}
}
