/*
 * Binds menu items to commands. InstanceAdded hooks Click to a handler that looks up the item's
 * command with GetCommandForInstance and runs it. The remaining overrides copy a command's
 * enabled, checked, text, tooltip and image state onto the menu item.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FreeMultiPosteTV.Log;

namespace FreeMultiPosteTV.MainUI.CommandManagement
{
	/// <summary>
	/// Summary description for ToolStripMenuItemCommandExecutor.
	/// </summary>
	public class ToolStripMenuItemCommandExecutor : CommandExecutor
	{
		public ToolStripMenuItemCommandExecutor()
		{
		}
		
		public override void InstanceAdded(object item, Command cmd)
		{
			ToolStripMenuItem oToolStripMenuItem = (ToolStripMenuItem) item;
			EventHandler oEventHandler = new EventHandler(this.toolbar_ButtonClick);
			// Unsubscribing first means a repeated InstanceAdded for the same item leaves only one
			// handler, because an equal delegate (same method, same executor) is removed. One
			// click therefore executes the command once.
			oToolStripMenuItem.Click -= oEventHandler;
			oToolStripMenuItem.Click += oEventHandler;
			base.InstanceAdded(item, cmd);
		}

		public override void Enable(object item, bool bEnable)
		{
			// Any item that is not a ToolStripMenuItem makes this cast, and the cast in every
			// override here, throw InvalidCastException.
			ToolStripMenuItem oToolStripMenuItem = (ToolStripMenuItem) item;
			oToolStripMenuItem.Enabled = bEnable;
		}

		public override void Check(object item, bool bCheck)
		{
			ToolStripMenuItem oToolStripMenuItem = (ToolStripMenuItem) item;
			oToolStripMenuItem.Checked = bCheck;
		}

		public override void Text(object item, string sText)
		{
			ToolStripMenuItem oToolStripMenuItem = (ToolStripMenuItem) item;
			oToolStripMenuItem.Text = sText;
		}

		public override void Tooltip(object item, string sTooltip)
		{
			ToolStripMenuItem oToolStripMenuItem = (ToolStripMenuItem) item;
			oToolStripMenuItem.ToolTipText = sTooltip;
		}

		public override void Image(object item, Image oImage)
		{
			ToolStripMenuItem oToolStripMenuItem = (ToolStripMenuItem) item;
			oToolStripMenuItem.Image = oImage;
		}

		public override void ImageTransparentColor(object item, Color oImageTransparentColor)
		{
			ToolStripMenuItem oToolStripMenuItem = (ToolStripMenuItem) item;
			oToolStripMenuItem.ImageTransparentColor = oImageTransparentColor;
		}

		private void toolbar_ButtonClick(object sender, EventArgs args)
		{
			// The sender is the clicked ToolStripMenuItem itself, the same object that was earlier
			// handed to InstanceAdded and passed on to base.InstanceAdded.
			Command oCommand = GetCommandForInstance(sender);
			oCommand.Execute();
		}
	}
}
