/*
 * Converts a daily recording schedule to and from a task scheduler daily trigger. ChargerInfo
 * reads the day interval and start time from an existing trigger, and SauvegarderInfo builds a
 * fresh trigger from the current values.
 */
using System;
using TaskScheduler;

namespace FreeMultiPosteTV.Enregistrement.Programmation
{
    public class EnregistrementChaqueJour : EnregistrementBase
    {
        private int m_TousLesXJour = 1;

        public int TousLesXJour
        {
            get { return m_TousLesXJour; }
            set { m_TousLesXJour = value; }
        }

        internal override void ChargerInfo(Trigger trigger)
        {
            // The cast throws if the trigger is not a DailyTrigger, so only daily triggers may be
            // passed in.
            DailyTrigger dailyTrigger = (DailyTrigger)trigger;
            TousLesXJour = dailyTrigger.DaysInterval;
            HeureDebut = new DateTime(dailyTrigger.BeginDate.Year, dailyTrigger.BeginDate.Month, dailyTrigger.BeginDate.Day, dailyTrigger.StartHour, dailyTrigger.StartMinute, 0);
        }

        internal override Trigger SauvegarderInfo()
        {
            DateTime date = DateTime.Now;
            // The date is reset to today and the time is kept, so a start of 21:30 becomes today
            // at 21:30; the seconds are dropped by the trigger below.
            HeureDebut = new DateTime(date.Year, date.Month, date.Day, HeureDebut.Hour, HeureDebut.Minute, HeureDebut.Second);
            var dailyTrigger = new DailyTrigger((short)HeureDebut.Hour,
                                                (short)HeureDebut.Minute,
                                                (short)TousLesXJour);
            return dailyTrigger;
        }
    }
}
