/*
 * Binds split buttons to commands. InstanceAdded hooks ButtonClick to a handler that finds the
 * item's command through GetCommandForInstance and executes it. The other overrides copy the
 * command's enabled, text, tooltip and image state onto the button, while checked state is
 * dropped.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FreeMultiPosteTV.MainUI.CommandManagement
{
	/// <summary>
	/// Summary description for ToolStripSplitButtonCommandExecutor.
	/// </summary>
	public class ToolStripSplitButtonCommandExecutor : CommandExecutor
	{
		public ToolStripSplitButtonCommandExecutor()
		{
		}
		
		public override void InstanceAdded(object item, Command cmd)
		{
			ToolStripSplitButton oToolStripSplitButton = (ToolStripSplitButton) item;
			EventHandler oEventHandler = new EventHandler(this.toolbar_ButtonClick);
			// ButtonClick is used instead of Click, so only the main part of the split button runs
			// the command and clicking the drop-down arrow just opens its menu. Removing the
			// handler first keeps one subscription if the same button is added twice.
			oToolStripSplitButton.ButtonClick -= oEventHandler;
			oToolStripSplitButton.ButtonClick += oEventHandler;
			base.InstanceAdded(item, cmd);
		}

		public override void Enable(object item, bool bEnable)
		{
			// An item that is not a ToolStripSplitButton makes this cast throw
			// InvalidCastException, and the same applies to the casts in the overrides below.
			ToolStripSplitButton oToolStripSplitButton = (ToolStripSplitButton) item;
			oToolStripSplitButton.Enabled = bEnable;
		}

		/// <summary>
		/// The split button doesn't support checking.
		/// </summary>
		public override void Check(object item, bool bCheck)
		{
		}

		public override void Text(object item, string sText)
		{
			ToolStripSplitButton oToolStripSplitButton = (ToolStripSplitButton) item;
			oToolStripSplitButton.Text = sText;
		}

		public override void Tooltip(object item, string sTooltip)
		{
			ToolStripSplitButton oToolStripSplitButton = (ToolStripSplitButton) item;
			oToolStripSplitButton.ToolTipText = sTooltip;
		}

		public override void Image(object item, Image oImage)
		{
			ToolStripSplitButton oToolStripSplitButton = (ToolStripSplitButton) item;
			oToolStripSplitButton.Image = oImage;
		}

		public override void ImageTransparentColor(object item, Color oImageTransparentColor)
		{
			ToolStripSplitButton oToolStripSplitButton = (ToolStripSplitButton) item;
			oToolStripSplitButton.ImageTransparentColor = oImageTransparentColor;
		}

		private void toolbar_ButtonClick(object sender, EventArgs args)
		{
			Command oCommand = GetCommandForInstance(sender);
			oCommand.Execute();
		}
	}
}
