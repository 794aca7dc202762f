/*
 * Hosts a CheckBox as a toolbar item, exposing its Checked state and re-raising its CheckedChanged
 * with the item as sender.
 */
using System;
using System.Windows.Forms;

namespace FreeMultiPosteTV.Utils
{
	/// <summary>
	/// Case à cocher dans une barre d'outils.
	/// </summary>
	public class ToolStripCheckBox : ToolStripControlHost
	{
		public event EventHandler CheckedChanged;

		public ToolStripCheckBox()
			: base(new CheckBox())
		{
			// A transparent back colour lets the toolbar's background show behind the box.
			CheckBox.BackColor = System.Drawing.Color.Transparent;
		}

		private CheckBox CheckBox
		{
			get { return (CheckBox)Control; }
		}

		public bool Checked
		{
			get { return CheckBox.Checked; }
			set { CheckBox.Checked = value; }
		}

		/// <summary>
		/// The host calls these when the control is attached and detached, so the handler follows
		/// the hosted control.
		/// </summary>
		protected override void OnSubscribeControlEvents(Control control)
		{
			base.OnSubscribeControlEvents(control);
			((CheckBox)control).CheckedChanged += new EventHandler(CheckBox_CheckedChanged);
		}

		protected override void OnUnsubscribeControlEvents(Control control)
		{
			base.OnUnsubscribeControlEvents(control);
			((CheckBox)control).CheckedChanged -= new EventHandler(CheckBox_CheckedChanged);
		}

		private void CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (CheckedChanged != null)
				CheckedChanged(this, e);
		}
	}
}
