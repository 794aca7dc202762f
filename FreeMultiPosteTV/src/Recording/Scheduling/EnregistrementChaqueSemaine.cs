/*
 * Converts a weekly recording schedule between its editable form (a weeks interval plus seven day
 * flags) and a task-scheduler weekly trigger. ChargerInfo fills the fields from an existing
 * trigger, and SauvegarderInfo builds a new trigger from them, moving the start time onto today's
 * date.
 */
using System;

namespace FreeMultiPosteTV.Recording.Scheduling
{
	internal class EnregistrementChaqueSemaine : EnregistrementBase
	{
		/// <summary>
		/// With these defaults, a new instance repeats every week on Monday only.
		/// </summary>
		private int m_TouteLesXSemaines = 1;
		private bool m_Lundi = true;
		private bool m_Mardi;
		private bool m_Mercredi;
		private bool m_Jeudi;
		private bool m_Vendredi;
		private bool m_Samedi;
		private bool m_Dimanche;

		public int TouteLesXSemaines
		{
			get
			{
				return this.m_TouteLesXSemaines;
			}
			set
			{
				this.m_TouteLesXSemaines = value;
			}
		}
		public bool Lundi
		{
			get
			{
				return this.m_Lundi;
			}
			set
			{
				this.m_Lundi = value;
			}
		}
		public bool Mardi
		{
			get
			{
				return this.m_Mardi;
			}
			set
			{
				this.m_Mardi = value;
			}
		}
		public bool Mercredi
		{
			get
			{
				return this.m_Mercredi;
			}
			set
			{
				this.m_Mercredi = value;
			}
		}
		public bool Jeudi
		{
			get
			{
				return this.m_Jeudi;
			}
			set
			{
				this.m_Jeudi = value;
			}
		}
		public bool Vendredi
		{
			get
			{
				return this.m_Vendredi;
			}
			set
			{
				this.m_Vendredi = value;
			}
		}
		public bool Samedi
		{
			get
			{
				return this.m_Samedi;
			}
			set
			{
				this.m_Samedi = value;
			}
		}
		public bool Dimanche
		{
			get
			{
				return this.m_Dimanche;
			}
			set
			{
				this.m_Dimanche = value;
			}
		}
		internal override void ChargerInfo(TaskScheduler.Trigger trigger)
		{
			// The explicit cast throws InvalidCastException if the trigger is not a WeeklyTrigger.
			TaskScheduler.WeeklyTrigger t = (TaskScheduler.WeeklyTrigger)trigger;
			// Each day is one bit of WeekDays, with Sunday lowest (1) up to Saturday (64); for
			// example, WeekDays 34 = 2 + 32 sets Lundi and Vendredi.
			this.Lundi = ((int)t.WeekDays & 2) != 0;
			this.Mardi = ((int)t.WeekDays & 4) != 0;
			this.Mercredi = ((int)t.WeekDays & 8) != 0;
			this.Jeudi = ((int)t.WeekDays & 16) != 0;
			this.Vendredi = ((int)t.WeekDays & 32) != 0;
			this.Samedi = ((int)t.WeekDays & 64) != 0;
			this.Dimanche = ((int)t.WeekDays & 1) != 0;
			this.TouteLesXSemaines = t.WeeksInterval;
			// The date comes from the trigger's begin date and the time from its start hour and
			// minute, with seconds set to 0.
			this.HeureDebut = new DateTime(t.BeginDate.Year, t.BeginDate.Month, t.BeginDate.Day, t.StartHour, t.StartMinute, 0);
		}
		
		internal override TaskScheduler.Trigger SauvegarderInfo()
		{
			DateTime now = DateTime.Now;
			// This keeps the time of day but replaces the date with today's, so every save moves
			// the start date.
			this.HeureDebut = new DateTime(now.Year, now.Month, now.Day, this.HeureDebut.Hour, this.HeureDebut.Minute, this.HeureDebut.Second);
			TaskScheduler.WeeklyTrigger t = new TaskScheduler.WeeklyTrigger((short)this.HeureDebut.Hour, (short)this.HeureDebut.Minute, 0);
			// The day mask is cleared before the flags are ORed in, so with no day set the trigger
			// is returned with WeekDays 0.
			t.WeekDays = 0;
			if (this.Lundi) t.WeekDays |= TaskScheduler.DaysOfTheWeek.Monday;
            if (this.Mardi) t.WeekDays |= TaskScheduler.DaysOfTheWeek.Tuesday;
			if (this.Mercredi) t.WeekDays |= TaskScheduler.DaysOfTheWeek.Wednesday;
			if (this.Jeudi) t.WeekDays |= TaskScheduler.DaysOfTheWeek.Thursday;
			if (this.Vendredi) t.WeekDays |= TaskScheduler.DaysOfTheWeek.Friday;
			if (this.Samedi) t.WeekDays |= TaskScheduler.DaysOfTheWeek.Saturday;
			if (this.Dimanche) t.WeekDays |= TaskScheduler.DaysOfTheWeek.Sunday;
			// The cast to short keeps only the low 16 bits, so values above 32767 wrap.
			t.WeeksInterval = (short)this.TouteLesXSemaines;
			return t;
		}
	}
}
