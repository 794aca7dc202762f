using System;
using System.Collections.Generic;
using System.Drawing;

namespace FreeMultiPosteTV.MainUI.CommandManagement
{
	/// <summary>
	/// Links one kind of control to the commands: it runs a command when its control is used and
	/// shows the command's state on the control.
	/// </summary>
	public abstract class CommandExecutor
	{
		private Dictionary<object, Command> m_Instances = new Dictionary<object, Command>();

		public virtual void InstanceAdded(object item, Command cmd)
		{
			m_Instances[item] = cmd;
		}

		protected Command GetCommandForInstance(object item)
		{
			return m_Instances[item];
		}

		public abstract void Enable(object item, bool bEnable);
		public abstract void Check(object item, bool bCheck);
		public abstract void Text(object item, string sText);
		public abstract void Tooltip(object item, string sTooltip);
		public abstract void Image(object item, Image oImage);
		public abstract void ImageTransparentColor(object item, Color oImageTransparentColor);
	}
}
