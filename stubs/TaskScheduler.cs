// Stand-in for the old "TaskScheduler" wrapper of the Windows Task Scheduler 1.0 (namespace TaskScheduler),
// which the scheduled recordings (Recording/Scheduling) use. Windows' scheduler does not exist here: this
// keeps only the names the program calls, stores the tasks in one XML file (ScheduledTasks.StoreFile),
// computes NextRunTime from the trigger and gives the trigger a readable French text. It never runs a task.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;

namespace TaskScheduler
{
	[Flags]
	public enum TaskFlags
	{
		DeleteWhenDone = 0x2,
		Disabled = 0x4,
		SystemRequired = 0x1000,
		RunOnlyIfLoggedOn = 0x2000
	}

	[Flags]
	public enum DaysOfTheWeek : short
	{
		Sunday = 0x1,
		Monday = 0x2,
		Tuesday = 0x4,
		Wednesday = 0x8,
		Thursday = 0x10,
		Friday = 0x20,
		Saturday = 0x40
	}

	[Flags]
	public enum MonthsOfTheYear : short
	{
		January = 0x1,
		February = 0x2,
		March = 0x4,
		April = 0x8,
		May = 0x10,
		June = 0x20,
		July = 0x40,
		August = 0x80,
		September = 0x100,
		October = 0x200,
		November = 0x400,
		December = 0x800
	}

	public enum WhichWeek : short
	{
		FirstWeek = 1,
		SecondWeek = 2,
		ThirdWeek = 3,
		FourthWeek = 4,
		LastWeek = 5
	}

	/// <summary>
	/// The task folder: one XML file holding every task.
	/// </summary>
	public class ScheduledTasks : IDisposable
	{
		private static string s_StoreFile = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FreeMultiPosteTV"), "ScheduledTasks.xml");

		/// <summary>
		/// File where the tasks are kept (stand-in only).
		/// </summary>
		public static string StoreFile
		{
			get { return s_StoreFile; }
			set { s_StoreFile = value; }
		}

		/// <summary>
		/// Task file names, as Windows gives them ("name.job").
		/// </summary>
		public string[] GetTaskNames()
		{
			List<string> names = new List<string>();
			foreach (XmlElement e in Load().DocumentElement.ChildNodes)
				names.Add(e.GetAttribute("Name") + ".job");
			return names.ToArray();
		}

		public Task CreateTask(string name)
		{
			if (Find(Load(), name) != null)
				throw new ArgumentException("La tâche " + name + " existe déjà.");
			return new Task(name);
		}

		/// <summary>
		/// Null when no task has this name.
		/// </summary>
		public Task OpenTask(string name)
		{
			XmlElement e = Find(Load(), name);
			return e == null ? null : Task.FromXml(e);
		}

		public bool DeleteTask(string name)
		{
			XmlDocument doc = Load();
			XmlElement e = Find(doc, name);
			if (e == null)
				return false;
			doc.DocumentElement.RemoveChild(e);
			doc.Save(s_StoreFile);
			return true;
		}

		public void Dispose()
		{
		}

		internal static XmlDocument Load()
		{
			XmlDocument doc = new XmlDocument();
			if (File.Exists(s_StoreFile))
				doc.Load(s_StoreFile);
			else
				doc.AppendChild(doc.CreateElement("Tasks"));
			return doc;
		}

		internal static XmlElement Find(XmlDocument doc, string name)
		{
			foreach (XmlElement e in doc.DocumentElement.ChildNodes)
				if (string.Compare(e.GetAttribute("Name"), name, true) == 0)
					return e;
			return null;
		}

		internal static void Store(Task task)
		{
			XmlDocument doc = Load();
			XmlElement old = Find(doc, task.Name);
			XmlElement e = task.ToXml(doc);
			if (old != null)
				doc.DocumentElement.ReplaceChild(e, old);
			else
				doc.DocumentElement.AppendChild(e);
			string folder = Path.GetDirectoryName(Path.GetFullPath(s_StoreFile));
			if (!Directory.Exists(folder))
				Directory.CreateDirectory(folder);
			doc.Save(s_StoreFile);
		}
	}

	public class Task
	{
		private string m_Name;
		private string m_AccountName;
		private TaskFlags m_Flags;
		private string m_ApplicationName = string.Empty;
		private string m_Parameters = string.Empty;
		private string m_Comment = string.Empty;
		private string m_WorkingDirectory = string.Empty;
		private bool m_MaxRunTimeLimited = true;
		private TriggerList m_Triggers = new TriggerList();

		internal Task(string name)
		{
			m_Name = name;
		}

		public string Name { get { return m_Name; } }
		public string AccountName { get { return m_AccountName; } }
		public TaskFlags Flags { get { return m_Flags; } set { m_Flags = value; } }
		public string ApplicationName { get { return m_ApplicationName; } set { m_ApplicationName = value; } }
		public string Parameters { get { return m_Parameters; } set { m_Parameters = value; } }
		public string Comment { get { return m_Comment; } set { m_Comment = value; } }
		public string WorkingDirectory { get { return m_WorkingDirectory; } set { m_WorkingDirectory = value; } }
		public bool MaxRunTimeLimited { get { return m_MaxRunTimeLimited; } set { m_MaxRunTimeLimited = value; } }
		public TriggerList Triggers { get { return m_Triggers; } }

		/// <summary>
		/// The password is not kept (the stand-in runs nothing).
		/// </summary>
		public void SetAccountInformation(string accountName, string password)
		{
			m_AccountName = accountName;
		}

		/// <summary>
		/// Next time one of the triggers fires after now; DateTime.MinValue when disabled or never.
		/// </summary>
		public DateTime NextRunTime
		{
			get
			{
				DateTime next = DateTime.MinValue;
				if ((m_Flags & TaskFlags.Disabled) != 0)
					return next;
				DateTime now = DateTime.Now;
				foreach (Trigger t in m_Triggers)
				{
					DateTime d = t.NextRunAfter(now);
					if (d != DateTime.MinValue && (next == DateTime.MinValue || d < next))
						next = d;
				}
				return next;
			}
		}

		public void Save()
		{
			ScheduledTasks.Store(this);
		}

		/// <summary>
		/// Empty here, while the real wrapper releases the task's COM object on Close; this Task
		/// can still be read and saved afterwards.
		/// </summary>
		public void Close()
		{
		}

		internal XmlElement ToXml(XmlDocument doc)
		{
			XmlElement e = doc.CreateElement("Task");
			e.SetAttribute("Name", m_Name);
			e.SetAttribute("AccountName", m_AccountName ?? string.Empty);
			e.SetAttribute("Flags", ((int)m_Flags).ToString(CultureInfo.InvariantCulture));
			e.SetAttribute("ApplicationName", m_ApplicationName);
			e.SetAttribute("Parameters", m_Parameters);
			e.SetAttribute("Comment", m_Comment);
			e.SetAttribute("WorkingDirectory", m_WorkingDirectory);
			e.SetAttribute("MaxRunTimeLimited", m_MaxRunTimeLimited.ToString());
			foreach (Trigger t in m_Triggers)
				e.AppendChild(t.ToXml(doc));
			return e;
		}

		internal static Task FromXml(XmlElement e)
		{
			Task task = new Task(e.GetAttribute("Name"));
			task.m_AccountName = e.GetAttribute("AccountName");
			task.m_Flags = (TaskFlags)int.Parse(e.GetAttribute("Flags"), CultureInfo.InvariantCulture);
			task.m_ApplicationName = e.GetAttribute("ApplicationName");
			task.m_Parameters = e.GetAttribute("Parameters");
			task.m_Comment = e.GetAttribute("Comment");
			task.m_WorkingDirectory = e.GetAttribute("WorkingDirectory");
			task.m_MaxRunTimeLimited = bool.Parse(e.GetAttribute("MaxRunTimeLimited"));
			foreach (XmlElement t in e.ChildNodes)
				task.m_Triggers.Add(Trigger.FromXml(t));
			return task;
		}
	}

	public class TriggerList : List<Trigger>
	{
	}

	/// <summary>
	/// A trigger fires at StartHour:StartMinute, on or after BeginDate (a date only).
	/// </summary>
	public abstract class Trigger
	{
		private short m_StartHour;
		private short m_StartMinute;
		private DateTime m_BeginDate = DateTime.Today;

		protected Trigger(short hour, short minutes)
		{
			m_StartHour = hour;
			m_StartMinute = minutes;
		}

		public short StartHour { get { return m_StartHour; } set { m_StartHour = value; } }
		public short StartMinute { get { return m_StartMinute; } set { m_StartMinute = value; } }

		public DateTime BeginDate
		{
			get { return m_BeginDate; }
			set { m_BeginDate = value.Date; }
		}

		/// <summary>
		/// Whether the trigger fires on this day.
		/// </summary>
		internal abstract bool FiresOn(DateTime day);

		/// <summary>
		/// The text of the period, before the time and the begin date.
		/// </summary>
		internal abstract string PeriodText();

		/// <summary>
		/// In the real wrapper Windows computes the next run. Here the days from the later of today
		/// and BeginDate are tried one by one, and a trigger with no match within 1830 days gives
		/// DateTime.MinValue. For example, a MonthlyTrigger whose Days holds only 31 and whose
		/// Months holds only February never matches, so it gives DateTime.MinValue.
		/// </summary>
		internal virtual DateTime NextRunAfter(DateTime now)
		{
			DateTime day = now.Date > m_BeginDate ? now.Date : m_BeginDate;
			// Five years of days covers every period the triggers can express.
			for (int i = 0; i < 5 * 366; i++, day = day.AddDays(1))
			{
				DateTime run = day.AddHours(m_StartHour).AddMinutes(m_StartMinute);
				if (run > now && FiresOn(day))
					return run;
			}
			return DateTime.MinValue;
		}

		public override string ToString()
		{
			return string.Format("À {0:00}:{1:00} {2}, à partir du {3}", m_StartHour, m_StartMinute, PeriodText(), m_BeginDate.ToString("dd/MM/yyyy"));
		}

		internal XmlElement ToXml(XmlDocument doc)
		{
			XmlElement e = doc.CreateElement(GetType().Name);
			e.SetAttribute("StartHour", m_StartHour.ToString(CultureInfo.InvariantCulture));
			e.SetAttribute("StartMinute", m_StartMinute.ToString(CultureInfo.InvariantCulture));
			e.SetAttribute("BeginDate", m_BeginDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
			WriteXml(e);
			return e;
		}

		protected abstract void WriteXml(XmlElement e);

		internal static Trigger FromXml(XmlElement e)
		{
			short h = short.Parse(e.GetAttribute("StartHour"), CultureInfo.InvariantCulture);
			short m = short.Parse(e.GetAttribute("StartMinute"), CultureInfo.InvariantCulture);
			Trigger t;
			switch (e.Name)
			{
				case "DailyTrigger":
					t = new DailyTrigger(h, m, Short(e, "DaysInterval"));
					break;
				case "WeeklyTrigger":
					t = new WeeklyTrigger(h, m, (DaysOfTheWeek)Short(e, "WeekDays")) { WeeksInterval = Short(e, "WeeksInterval") };
					break;
				case "MonthlyTrigger":
					List<int> days = new List<int>();
					foreach (string d in e.GetAttribute("Days").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
						days.Add(int.Parse(d, CultureInfo.InvariantCulture));
					t = new MonthlyTrigger(h, m, days.ToArray()) { Months = (MonthsOfTheYear)Short(e, "Months") };
					break;
				case "MonthlyDOWTrigger":
					t = new MonthlyDOWTrigger(h, m, (DaysOfTheWeek)Short(e, "WeekDays"), (WhichWeek)Short(e, "WhichWeeks")) { Months = (MonthsOfTheYear)Short(e, "Months") };
					break;
				default:
					t = new RunOnceTrigger(DateTime.Today.AddHours(h).AddMinutes(m));
					break;
			}
			t.m_BeginDate = DateTime.ParseExact(e.GetAttribute("BeginDate"), "yyyy-MM-dd", CultureInfo.InvariantCulture);
			return t;
		}

		private static short Short(XmlElement e, string name)
		{
			return short.Parse(e.GetAttribute(name), CultureInfo.InvariantCulture);
		}

		internal static string DaysText(DaysOfTheWeek days)
		{
			string[] names = { "dim.", "lun.", "mar.", "mer.", "jeu.", "ven.", "sam." };
			List<string> list = new List<string>();
			for (int i = 0; i < 7; i++)
				if (((int)days & (1 << i)) != 0)
					list.Add(names[i]);
			return string.Join(", ", list.ToArray());
		}

		internal static string MonthsText(MonthsOfTheYear months)
		{
			if ((int)months == 0xFFF)
				return "de chaque mois";
			List<string> list = new List<string>();
			for (int i = 0; i < 12; i++)
				if (((int)months & (1 << i)) != 0)
					list.Add(CultureInfo.GetCultureInfo("fr-FR").DateTimeFormat.GetAbbreviatedMonthName(i + 1));
			return "de " + string.Join(", ", list.ToArray());
		}

		internal static bool InMonths(MonthsOfTheYear months, DateTime day)
		{
			return ((int)months & (1 << (day.Month - 1))) != 0;
		}

		internal static bool InDays(DaysOfTheWeek days, DateTime day)
		{
			return ((int)days & (1 << (int)day.DayOfWeek)) != 0;
		}
	}

	public class RunOnceTrigger : Trigger
	{
		public RunOnceTrigger(DateTime runDateTime)
			: base((short)runDateTime.Hour, (short)runDateTime.Minute)
		{
			BeginDate = runDateTime;
		}

		internal override bool FiresOn(DateTime day)
		{
			return day == BeginDate;
		}

		internal override DateTime NextRunAfter(DateTime now)
		{
			DateTime run = BeginDate.AddHours(StartHour).AddMinutes(StartMinute);
			return run > now ? run : DateTime.MinValue;
		}

		internal override string PeriodText()
		{
			return "le " + BeginDate.ToString("dd/MM/yyyy");
		}

		public override string ToString()
		{
			return string.Format("À {0:00}:{1:00} {2}", StartHour, StartMinute, PeriodText());
		}

		protected override void WriteXml(XmlElement e)
		{
		}
	}

	public class DailyTrigger : Trigger
	{
		private short m_DaysInterval;

		public DailyTrigger(short hour, short minutes, short daysInterval)
			: base(hour, minutes)
		{
			m_DaysInterval = daysInterval;
		}

		public short DaysInterval { get { return m_DaysInterval; } set { m_DaysInterval = value; } }

		internal override bool FiresOn(DateTime day)
		{
			return (int)(day - BeginDate).TotalDays % Math.Max((short)1, m_DaysInterval) == 0;
		}

		internal override string PeriodText()
		{
			return m_DaysInterval <= 1 ? "tous les jours" : "tous les " + m_DaysInterval + " jours";
		}

		protected override void WriteXml(XmlElement e)
		{
			e.SetAttribute("DaysInterval", m_DaysInterval.ToString(CultureInfo.InvariantCulture));
		}
	}

	public class WeeklyTrigger : Trigger
	{
		private DaysOfTheWeek m_WeekDays;
		private short m_WeeksInterval;

		public WeeklyTrigger(short hour, short minutes, DaysOfTheWeek daysOfTheWeek)
			: base(hour, minutes)
		{
			m_WeekDays = daysOfTheWeek;
			m_WeeksInterval = 1;
		}

		public DaysOfTheWeek WeekDays { get { return m_WeekDays; } set { m_WeekDays = value; } }
		public short WeeksInterval { get { return m_WeeksInterval; } set { m_WeeksInterval = value; } }

		internal override bool FiresOn(DateTime day)
		{
			// Weeks are counted from the Sunday of the begin date's week.
			DateTime firstSunday = BeginDate.AddDays(-(int)BeginDate.DayOfWeek);
			int week = (int)(day - firstSunday).TotalDays / 7;
			return InDays(m_WeekDays, day) && week % Math.Max((short)1, m_WeeksInterval) == 0;
		}

		internal override string PeriodText()
		{
			return "chaque " + DaysText(m_WeekDays) + (m_WeeksInterval <= 1 ? " de chaque semaine" : " toutes les " + m_WeeksInterval + " semaines");
		}

		protected override void WriteXml(XmlElement e)
		{
			e.SetAttribute("WeekDays", ((short)m_WeekDays).ToString(CultureInfo.InvariantCulture));
			e.SetAttribute("WeeksInterval", m_WeeksInterval.ToString(CultureInfo.InvariantCulture));
		}
	}

	public class MonthlyTrigger : Trigger
	{
		private int[] m_Days;
		private MonthsOfTheYear m_Months;

		public MonthlyTrigger(short hour, short minutes, int[] daysOfMonth)
			: base(hour, minutes)
		{
			m_Days = daysOfMonth;
			m_Months = (MonthsOfTheYear)0xFFF;
		}

		public int[] Days { get { return m_Days; } set { m_Days = value; } }
		public MonthsOfTheYear Months { get { return m_Months; } set { m_Months = value; } }

		internal override bool FiresOn(DateTime day)
		{
			return InMonths(m_Months, day) && Array.IndexOf(m_Days, day.Day) >= 0;
		}

		internal override string PeriodText()
		{
			string[] days = Array.ConvertAll(m_Days, delegate(int d) { return d.ToString(CultureInfo.InvariantCulture); });
			return "le " + string.Join(", ", days) + " " + MonthsText(m_Months);
		}

		protected override void WriteXml(XmlElement e)
		{
			string[] days = Array.ConvertAll(m_Days, delegate(int d) { return d.ToString(CultureInfo.InvariantCulture); });
			e.SetAttribute("Days", string.Join(" ", days));
			e.SetAttribute("Months", ((short)m_Months).ToString(CultureInfo.InvariantCulture));
		}
	}

	public class MonthlyDOWTrigger : Trigger
	{
		private DaysOfTheWeek m_WeekDays;
		private short m_WhichWeeks;
		private MonthsOfTheYear m_Months;

		public MonthlyDOWTrigger(short hour, short minutes, DaysOfTheWeek daysOfTheWeek, WhichWeek whichWeeks)
			: base(hour, minutes)
		{
			m_WeekDays = daysOfTheWeek;
			m_WhichWeeks = (short)whichWeeks;
			m_Months = (MonthsOfTheYear)0xFFF;
		}

		public DaysOfTheWeek WeekDays { get { return m_WeekDays; } set { m_WeekDays = value; } }
		public short WhichWeeks { get { return m_WhichWeeks; } set { m_WhichWeeks = value; } }
		public MonthsOfTheYear Months { get { return m_Months; } set { m_Months = value; } }

		internal override bool FiresOn(DateTime day)
		{
			if (!InMonths(m_Months, day) || !InDays(m_WeekDays, day))
				return false;
			if (m_WhichWeeks == (short)WhichWeek.LastWeek)
				return day.AddDays(7).Month != day.Month;
			return (day.Day - 1) / 7 + 1 == m_WhichWeeks;
		}

		internal override string PeriodText()
		{
			string[] which = { "", "le premier", "le deuxième", "le troisième", "le quatrième", "le dernier" };
			string w = m_WhichWeeks >= 1 && m_WhichWeeks <= 5 ? which[m_WhichWeeks] : "le";
			return w + " " + DaysText(m_WeekDays) + " " + MonthsText(m_Months);
		}

		protected override void WriteXml(XmlElement e)
		{
			e.SetAttribute("WeekDays", ((short)m_WeekDays).ToString(CultureInfo.InvariantCulture));
			e.SetAttribute("WhichWeeks", m_WhichWeeks.ToString(CultureInfo.InvariantCulture));
			e.SetAttribute("Months", ((short)m_Months).ToString(CultureInfo.InvariantCulture));
		}
	}
}
