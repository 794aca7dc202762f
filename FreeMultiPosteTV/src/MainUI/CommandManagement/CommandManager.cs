using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FreeMultiPosteTV.Log;

namespace FreeMultiPosteTV.MainUI.CommandManagement
{
	/// <summary>
	/// The main window's command table, and the executors that bind menu items, buttons and split
	/// buttons to the commands.
	/// </summary>
	public class CommandManager
	{
		private CommandCollection m_Commands;
		private bool m_ThrowHandlerExceptions;
		private Dictionary<Type, CommandExecutor> m_Executors = new Dictionary<Type, CommandExecutor>();

		/// <param name="throwHandlerExceptions">false: an error in a command's handler is logged
		/// instead of reaching the control that ran it.</param>
		public CommandManager(bool throwHandlerExceptions)
		{
			m_ThrowHandlerExceptions = throwHandlerExceptions;
			m_Commands = new CommandCollection(this);
			m_Executors.Add(typeof(ToolStripMenuItem), new ToolStripMenuItemCommandExecutor());
			m_Executors.Add(typeof(ToolStripButton), new ToolStripButtonCommandExecutor());
			m_Executors.Add(typeof(ToolStripSplitButton), new ToolStripSplitButtonCommandExecutor());
		}

		public CommandCollection Commands
		{
			get { return m_Commands; }
		}

		internal CommandExecutor GetExecutor(object item)
		{
			for (Type t = item.GetType(); t != null; t = t.BaseType)
				if (m_Executors.ContainsKey(t))
					return m_Executors[t];
			throw new ArgumentException("No command executor for " + item.GetType().FullName);
		}

		internal void Execute(Command cmd, Command.CommandHandler handler)
		{
			try
			{
				handler(cmd);
			}
			catch (Exception ex)
			{
				if (m_ThrowHandlerExceptions)
					throw;
				LogManager.Message(LogManager.MessageLevel.Erreur, cmd.Name, ex, this);
			}
		}

		/// <summary>
		/// Runs the command whose shortcut matches the key pressed; false when none does.
		/// </summary>
		public bool ExecuteShortcut(KeyEventArgs e)
		{
			foreach (Command cmd in m_Commands)
			{
				if (cmd.Shortcut.MatchWith(e))
				{
					cmd.Execute();
					return true;
				}
			}
			return false;
		}

		public class CommandCollection : List<Command>
		{
			private CommandManager m_Manager;

			public CommandCollection(CommandManager manager)
			{
				m_Manager = manager;
			}

			public new void Add(Command cmd)
			{
				cmd.m_Manager = m_Manager;
				base.Add(cmd);
			}

			public Command this[string name]
			{
				get { return Find(delegate(Command c) { return c.Name == name; }); }
			}
		}
	}
}
