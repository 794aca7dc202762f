/*
 * Binds toolbar buttons to commands. InstanceAdded hooks the button's Click to a handler, and that
 * handler finds the button's command through GetCommandForInstance and executes it. The other
 * overrides copy a command's enabled, checked, text, tooltip and image state onto the button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FreeMultiPosteTV.MainUI.CommandManagement
{
	/// <summary>
	/// Summary description for ToolStripButtonCommandExecutor.
	/// </summary>
	public class ToolStripButtonCommandExecutor : CommandExecutor
	{
		public ToolStripButtonCommandExecutor()
		{
		}
		
		public override void InstanceAdded(object item, Command cmd)
		{
			ToolStripButton oToolStripButton = (ToolStripButton) item;
			EventHandler oEventHandler = new EventHandler(this.toolbar_ButtonClick);
			// Removing the handler before adding it keeps a single subscription. Delegates to the
			// same method on the same executor compare equal, so registering a button twice still
			// runs its command once per click.
			oToolStripButton.Click -= oEventHandler;
			oToolStripButton.Click += oEventHandler;
			base.InstanceAdded(item, cmd);
		}

		public override void Enable(object item, bool bEnable)
		{
			// An item that is not a ToolStripButton makes this cast throw InvalidCastException,
			// and the same holds for the cast in each override here.
			ToolStripButton oToolStripButton = (ToolStripButton) item;
			oToolStripButton.Enabled = bEnable;
		}

		public override void Check(object item, bool bCheck)
		{
			ToolStripButton oToolStripButton = (ToolStripButton) item;
			oToolStripButton.Checked = bCheck;
		}

		public override void Text(object item, string sText)
		{
			ToolStripButton oToolStripButton = (ToolStripButton) item;
			oToolStripButton.Text = sText;
		}

		public override void Tooltip(object item, string sTooltip)
		{
			ToolStripButton oToolStripButton = (ToolStripButton) item;
			oToolStripButton.ToolTipText = sTooltip;
		}

		public override void Image(object item, Image oImage)
		{
			ToolStripButton oToolStripButton = (ToolStripButton) item;
			oToolStripButton.Image = oImage;
		}

		public override void ImageTransparentColor(object item, Color oImageTransparentColor)
		{
			ToolStripButton oToolStripButton = (ToolStripButton) item;
			oToolStripButton.ImageTransparentColor = oImageTransparentColor;
		}

		private void toolbar_ButtonClick(object sender, EventArgs args)
		{
			Command oCommand = GetCommandForInstance(sender);
			oCommand.Execute();
		}
	}
}
