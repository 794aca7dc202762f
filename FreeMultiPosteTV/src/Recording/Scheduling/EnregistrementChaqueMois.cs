/*
 * Converts a monthly recording schedule to and from the task scheduler library's monthly triggers.
 * PourLeJour picks one of two modes. In the first, a fixed day number of the month is used, stored
 * as a MonthlyTrigger. In the second, chosen weekdays in a given week of the month are used,
 * stored as a MonthlyDOWTrigger. In both modes twelve booleans select the months. ChargerInfo
 * fills these properties from an existing trigger, and SauvegarderInfo builds a new trigger from
 * them. Both directions translate flag by flag and share the inherited HeureDebut as the start
 * time.
 */
using System;

namespace FreeMultiPosteTV.Recording.Scheduling
{
    /// <summary>
    /// A new instance starts in day-of-month mode on day 1, with every month selected, Monday as
    /// weekday and Premier as week.
    /// </summary>
    public class EnregistrementChaqueMois : EnregistrementBase
    {
        /// <summary>
        /// The values are powers of two, so several days can be combined with | in JourSemaine and
        /// tested with &amp;, as ChargerInfo and SauvegarderInfo do.
        /// </summary>
        public enum Semaine
        {
            Lundi = 1,
            Mardi = 2,
            Mercredi = 4,
            Jeudi = 8,
            Vendredi = 16,
            Samedi = 32,
            Dimanche = 64
        }

        /// <summary>
        /// These numbers are cast straight to and from the trigger's WhichWeeks value in both
        /// directions, so they must equal the numbers that field uses for each week.
        /// </summary>
        public enum TypeJour
        {
            Premier = 1,
            Deuxieme = 2,
            Troisieme = 3,
            Quatrieme = 4,
            Dernier = 5
        }

        /// <summary>
        /// True selects the fixed day-number mode (Jour). False selects the weekday mode
        /// (JourSemaine plus TypeDeJour). It decides which trigger type SauvegarderInfo builds.
        /// </summary>
        private bool m_PourLeJour = true;
        public bool PourLeJour
        {
            get { return m_PourLeJour; }
            set { m_PourLeJour = value; }
        }

        /// <summary>
        /// Day number of the month, used only when PourLeJour is true. It is passed as the single
        /// entry of the trigger's Days array, without any range check here.
        /// </summary>
        private int m_Jour = 1;
        public int Jour
        {
            get { return m_Jour; }
            set { m_Jour = value; }
        }

        /// <summary>
        /// Holds one or more Semaine flags ORed together, used only when PourLeJour is false.
        /// </summary>
        private Semaine m_JourSemaine = Semaine.Lundi;
        public Semaine JourSemaine
        {
            get { return m_JourSemaine; }
            set { m_JourSemaine = value; }
        }

        /// <summary>
        /// Which week of the month the weekdays in JourSemaine apply to, used only when PourLeJour
        /// is false.
        /// </summary>
        private TypeJour m_TypeDeJour = TypeJour.Premier;
        public TypeJour TypeDeJour
        {
            get { return m_TypeDeJour; }
            set { m_TypeDeJour = value; }
        }

        /// <summary>
        /// Each of the twelve month booleans maps to one MonthsOfTheYear flag, in both loading and
        /// saving.
        /// </summary>
        private bool m_Janvier = true;
        public bool Janvier
        {
            get { return m_Janvier; }
            set { m_Janvier = value; }
        }

        private bool m_Fevrier = true;
        public bool Fevrier
        {
            get { return m_Fevrier; }
            set { m_Fevrier = value; }
        }

        private bool m_Mars = true;
        public bool Mars
        {
            get { return m_Mars; }
            set { m_Mars = value; }
        }

        private bool m_Avril = true;
        public bool Avril
        {
            get { return m_Avril; }
            set { m_Avril = value; }
        }

        private bool m_Mai = true;
        public bool Mai
        {
            get { return m_Mai; }
            set { m_Mai = value; }
        }

        private bool m_Juin = true;
        public bool Juin
        {
            get { return m_Juin; }
            set { m_Juin = value; }
        }

        private bool m_Juillet = true;
        public bool Juillet
        {
            get { return m_Juillet; }
            set { m_Juillet = value; }
        }

        private bool m_Aout = true;
        public bool Aout
        {
            get { return m_Aout; }
            set { m_Aout = value; }
        }

        private bool m_Septembre = true;
        public bool Septembre
        {
            get { return m_Septembre; }
            set { m_Septembre = value; }
        }

        private bool m_Octobre = true;
        public bool Octobre
        {
            get { return m_Octobre; }
            set { m_Octobre = value; }
        }

        private bool m_Novembre = true;
        public bool Novembre
        {
            get { return m_Novembre; }
            set { m_Novembre = value; }
        }

        private bool m_Decembre = true;
        public bool Decembre
        {
            get { return m_Decembre; }
            set { m_Decembre = value; }
        }

        /// <summary>
        /// The mode is chosen by exact runtime type. A MonthlyTrigger goes to the day-number
        /// overload. Anything else, including a subclass of MonthlyTrigger, is cast to
        /// MonthlyDOWTrigger, and that cast throws InvalidCastException if it does not fit.
        /// </summary>
        internal override void ChargerInfo(TaskScheduler.Trigger trigger)
        {
            if (trigger.GetType() == typeof(TaskScheduler.MonthlyTrigger))
            {
                this.ChargerInfo((TaskScheduler.MonthlyTrigger)trigger);
            }
            else
            {
                this.ChargerInfo((TaskScheduler.MonthlyDOWTrigger)trigger);
            }
        }

        /// <summary>
        /// Loads day-number mode by testing each month flag in trig.Months, then reads the day and
        /// the start time.
        /// </summary>
        private void ChargerInfo(TaskScheduler.MonthlyTrigger trig)
        {
            this.PourLeJour = true;
            this.Janvier = (TaskScheduler.MonthsOfTheYear.January & trig.Months) != 0;
            this.Fevrier = (TaskScheduler.MonthsOfTheYear.February & trig.Months) != 0;
            this.Mars = (TaskScheduler.MonthsOfTheYear.March & trig.Months) != 0;
            this.Avril = (TaskScheduler.MonthsOfTheYear.April & trig.Months) != 0;
            this.Mai = (TaskScheduler.MonthsOfTheYear.May & trig.Months) != 0;
            this.Juin = (TaskScheduler.MonthsOfTheYear.June & trig.Months) != 0;
            this.Juillet = (TaskScheduler.MonthsOfTheYear.July & trig.Months) != 0;
            this.Aout = (TaskScheduler.MonthsOfTheYear.August & trig.Months) != 0;
            this.Septembre = (TaskScheduler.MonthsOfTheYear.September & trig.Months) != 0;
            this.Octobre = (TaskScheduler.MonthsOfTheYear.October & trig.Months) != 0;
            this.Novembre = (TaskScheduler.MonthsOfTheYear.November & trig.Months) != 0;
            this.Decembre = (TaskScheduler.MonthsOfTheYear.December & trig.Months) != 0;
            // Only the first entry of Days is read. Any further days in the trigger are not kept,
            // and saving writes back a single-day array.
            this.Jour = trig.Days[0];
            // Combines the trigger's begin date with its start hour and minute; seconds are always
            // set to zero.
            this.HeureDebut = new DateTime(trig.BeginDate.Year, trig.BeginDate.Month, trig.BeginDate.Day, trig.StartHour, trig.StartMinute, 0);
        }

        /// <summary>
        /// Loads weekday mode by testing each month and weekday flag, then copies the week number
        /// and start time.
        /// </summary>
        private void ChargerInfo(TaskScheduler.MonthlyDOWTrigger trig)
        {
            this.PourLeJour = false;
            this.Janvier = (TaskScheduler.MonthsOfTheYear.January & trig.Months) != 0;
            this.Fevrier = (TaskScheduler.MonthsOfTheYear.February & trig.Months) != 0;
            this.Mars = (TaskScheduler.MonthsOfTheYear.March & trig.Months) != 0;
            this.Avril = (TaskScheduler.MonthsOfTheYear.April & trig.Months) != 0;
            this.Mai = (TaskScheduler.MonthsOfTheYear.May & trig.Months) != 0;
            this.Juin = (TaskScheduler.MonthsOfTheYear.June & trig.Months) != 0;
            this.Juillet = (TaskScheduler.MonthsOfTheYear.July & trig.Months) != 0;
            this.Aout = (TaskScheduler.MonthsOfTheYear.August & trig.Months) != 0;
            this.Septembre = (TaskScheduler.MonthsOfTheYear.September & trig.Months) != 0;
            this.Octobre = (TaskScheduler.MonthsOfTheYear.October & trig.Months) != 0;
            this.Novembre = (TaskScheduler.MonthsOfTheYear.November & trig.Months) != 0;
            this.Decembre = (TaskScheduler.MonthsOfTheYear.December & trig.Months) != 0;
            // Clears JourSemaine before ORing in each weekday found. Without this, the default
            // Lundi would stay set even when Monday is not in trig.WeekDays.
            this.JourSemaine = 0;
            if ((TaskScheduler.DaysOfTheWeek.Monday & trig.WeekDays) != 0)
            {
                this.JourSemaine |= Semaine.Lundi;
            }
            if ((TaskScheduler.DaysOfTheWeek.Tuesday & trig.WeekDays) != 0)
            {
                this.JourSemaine |= Semaine.Mardi;
            }
            if ((TaskScheduler.DaysOfTheWeek.Wednesday & trig.WeekDays) != 0)
            {
                this.JourSemaine |= Semaine.Mercredi;
            }
            if ((TaskScheduler.DaysOfTheWeek.Thursday & trig.WeekDays) != 0)
            {
                this.JourSemaine |= Semaine.Jeudi;
            }
            if ((TaskScheduler.DaysOfTheWeek.Friday & trig.WeekDays) != 0)
            {
                this.JourSemaine |= Semaine.Vendredi;
            }
            if ((TaskScheduler.DaysOfTheWeek.Saturday & trig.WeekDays) != 0)
            {
                this.JourSemaine |= Semaine.Samedi;
            }
            if ((TaskScheduler.DaysOfTheWeek.Sunday & trig.WeekDays) != 0)
            {
                this.JourSemaine |= Semaine.Dimanche;
            }
            // The raw numeric value is kept unchanged, so a WhichWeeks of 3 becomes Troisieme.
            this.TypeDeJour = (TypeJour)trig.WhichWeeks;
            this.HeureDebut = new DateTime(trig.BeginDate.Year, trig.BeginDate.Month, trig.BeginDate.Day, trig.StartHour, trig.StartMinute, 0);
        }

        /// <summary>
        /// Rewrites HeureDebut as a side effect before building the trigger. The returned trigger
        /// carries only hour and minute, plus either the day or the weekday and week selection,
        /// with the chosen months.
        /// </summary>
        internal override TaskScheduler.Trigger SauvegarderInfo()
        {
            DateTime now = DateTime.Now;
            // Replaces the date part with today's date and keeps the time of day. For example, a
            // HeureDebut at 20:45:30 becomes today at 20:45:30. The trigger below then receives 20
            // and 45, so the 30 seconds are not stored.
            this.HeureDebut = new DateTime(now.Year, now.Month, now.Day, this.HeureDebut.Hour, this.HeureDebut.Minute, this.HeureDebut.Second);
            if (this.PourLeJour)
            {
                // Day-number mode: the single Jour value becomes the Days array.
                TaskScheduler.MonthlyTrigger trig = new TaskScheduler.MonthlyTrigger((short)this.HeureDebut.Hour, (short)this.HeureDebut.Minute, new int[] { this.Jour });
                // Clears whatever months the constructor set so that only the months selected
                // below remain. If no month boolean is true, Months is left at 0.
                trig.Months = 0;
                if (this.Janvier)
                {
                    trig.Months |= TaskScheduler.MonthsOfTheYear.January;
                }
                if (this.Fevrier)
                {
                    trig.Months |= TaskScheduler.MonthsOfTheYear.February;
                }
                if (this.Mars)
                {
                    trig.Months |= TaskScheduler.MonthsOfTheYear.March;
                }
                if (this.Avril)
                {
                    trig.Months |= TaskScheduler.MonthsOfTheYear.April;
                }
                if (this.Mai)
                {
                    trig.Months |= TaskScheduler.MonthsOfTheYear.May;
                }
                if (this.Juin)
                {
                    trig.Months |= TaskScheduler.MonthsOfTheYear.June;
                }
                if (this.Juillet)
                {
                    trig.Months |= TaskScheduler.MonthsOfTheYear.July;
                }
                if (this.Aout)
                {
                    trig.Months |= TaskScheduler.MonthsOfTheYear.August;
                }
                if (this.Septembre)
                {
                    trig.Months |= TaskScheduler.MonthsOfTheYear.September;
                }
                if (this.Octobre)
                {
                    trig.Months |= TaskScheduler.MonthsOfTheYear.October;
                }
                if (this.Novembre)
                {
                    trig.Months |= TaskScheduler.MonthsOfTheYear.November;
                }
                if (this.Decembre)
                {
                    trig.Months |= TaskScheduler.MonthsOfTheYear.December;
                }
                return trig;
            }
            // Weekday mode: the constructor gets zero weekdays and week, and both are set
            // explicitly below.
            TaskScheduler.MonthlyDOWTrigger trig2 = new TaskScheduler.MonthlyDOWTrigger((short) this.HeureDebut.Hour, (short) this.HeureDebut.Minute, (TaskScheduler.DaysOfTheWeek) 0, (TaskScheduler.WhichWeek) 0);
            // Cleared for the same reason as in day-number mode: only the selected months should
            // be set.
            trig2.Months = 0;
            if (this.Janvier)
            {
                trig2.Months |= TaskScheduler.MonthsOfTheYear.January;
            }
            if (this.Fevrier)
            {
                trig2.Months |= TaskScheduler.MonthsOfTheYear.February;
            }
            if (this.Mars)
            {
                trig2.Months |= TaskScheduler.MonthsOfTheYear.March;
            }
            if (this.Avril)
            {
                trig2.Months |= TaskScheduler.MonthsOfTheYear.April;
            }
            if (this.Mai)
            {
                trig2.Months |= TaskScheduler.MonthsOfTheYear.May;
            }
            if (this.Juin)
            {
                trig2.Months |= TaskScheduler.MonthsOfTheYear.June;
            }
            if (this.Juillet)
            {
                trig2.Months |= TaskScheduler.MonthsOfTheYear.July;
            }
            if (this.Aout)
            {
                trig2.Months |= TaskScheduler.MonthsOfTheYear.August;
            }
            if (this.Septembre)
            {
                trig2.Months |= TaskScheduler.MonthsOfTheYear.September;
            }
            if (this.Octobre)
            {
                trig2.Months |= TaskScheduler.MonthsOfTheYear.October;
            }
            if (this.Novembre)
            {
                trig2.Months |= TaskScheduler.MonthsOfTheYear.November;
            }
            if (this.Decembre)
            {
                trig2.Months |= TaskScheduler.MonthsOfTheYear.December;
            }
            // Starts from no weekdays and adds one DaysOfTheWeek flag per Semaine bit set in
            // JourSemaine. For example, Lundi | Vendredi (1 + 16 = 17) yields Monday | Friday.
            trig2.WeekDays = (TaskScheduler.DaysOfTheWeek) 0;
            if ((this.JourSemaine & Semaine.Lundi) != 0)
            {
                trig2.WeekDays |= TaskScheduler.DaysOfTheWeek.Monday;
            }
            if ((this.JourSemaine & Semaine.Mardi) != 0)
            {
                trig2.WeekDays |= TaskScheduler.DaysOfTheWeek.Tuesday;
            }
            if ((this.JourSemaine & Semaine.Mercredi) != 0)
            {
                trig2.WeekDays |= TaskScheduler.DaysOfTheWeek.Wednesday;
            }
            if ((this.JourSemaine & Semaine.Jeudi) != 0)
            {
                trig2.WeekDays |= TaskScheduler.DaysOfTheWeek.Thursday;
            }
            if ((this.JourSemaine & Semaine.Vendredi) != 0)
            {
                trig2.WeekDays |= TaskScheduler.DaysOfTheWeek.Friday;
            }
            if ((this.JourSemaine & Semaine.Samedi) != 0)
            {
                trig2.WeekDays |= TaskScheduler.DaysOfTheWeek.Saturday;
            }
            if ((this.JourSemaine & Semaine.Dimanche) != 0)
            {
                trig2.WeekDays |= TaskScheduler.DaysOfTheWeek.Sunday;
            }
            // Mirror of the cast in ChargerInfo: Dernier (5) is written as 5, so a save followed
            // by a load returns the same TypeJour.
            trig2.WhichWeeks = (short) this.TypeDeJour;
            return trig2;
        }
    }
}
