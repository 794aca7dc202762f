using System;
using System.Collections.Generic;

namespace FreeMultiPosteTV.MainUI.CommandManagement
{
	/// <summary>
	/// An action of the main window, known by its name, run from every control bound to it
	/// (CommandInstances) or from its keyboard shortcut.
	/// </summary>
	public class Command
	{
		public delegate void CommandHandler(Command cmd);

		private string m_Name;
		private string m_Description;
		private CommandHandler m_Handler;
		private CommandInstanceList m_CommandInstances;
		private Shortcut m_Shortcut = new Shortcut();
		private bool m_Enabled = true;
		private bool m_Checked;
		internal CommandManager m_Manager;

		public Command(string name, string description, CommandHandler handler)
		{
			m_Name = name;
			m_Description = description;
			m_Handler = handler;
			m_CommandInstances = new CommandInstanceList(this);
		}

		public string Name
		{
			get { return m_Name; }
		}

		public string Description
		{
			get { return m_Description; }
		}

		public Shortcut Shortcut
		{
			get { return m_Shortcut; }
			set { m_Shortcut = value ?? new Shortcut(); }
		}

		public CommandInstanceList CommandInstances
		{
			get { return m_CommandInstances; }
		}

		public bool Enabled
		{
			get { return m_Enabled; }
			set
			{
				m_Enabled = value;
				foreach (object item in m_CommandInstances)
					m_Manager.GetExecutor(item).Enable(item, value);
			}
		}

		public bool Checked
		{
			get { return m_Checked; }
			set
			{
				m_Checked = value;
				foreach (object item in m_CommandInstances)
					m_Manager.GetExecutor(item).Check(item, value);
			}
		}

		public string Tooltip
		{
			set
			{
				foreach (object item in m_CommandInstances)
					m_Manager.GetExecutor(item).Tooltip(item, value);
			}
		}

		public void Execute()
		{
			if (!m_Enabled)
				return;
			m_Manager.Execute(this, m_Handler);
		}

		/// <summary>
		/// The controls bound to a command: adding one hands it to the executor of its type.
		/// </summary>
		public class CommandInstanceList : List<object>
		{
			private Command m_Command;

			public CommandInstanceList(Command command)
			{
				m_Command = command;
			}

			public new void Add(object item)
			{
				base.Add(item);
				m_Command.m_Manager.GetExecutor(item).InstanceAdded(item, m_Command);
			}
		}
	}
}
