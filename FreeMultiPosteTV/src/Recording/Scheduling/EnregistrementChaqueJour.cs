/*
 * Daily recording schedule that converts to and from a TaskScheduler DailyTrigger: ChargerInfo
 * reads the interval and start time from a stored trigger, and SauvegarderInfo builds a new
 * trigger from them.
 */
using System;

namespace FreeMultiPosteTV.Recording.Scheduling
{
    /// <summary>
    /// Planification d'un enregistrement tous les jours
    /// </summary>
    public class EnregistrementChaqueJour : EnregistrementBase
    {
        /// <summary>
        /// Defaults to 1, meaning every day; it is cast to short when saved.
        /// </summary>
        private int m_TousLesXJour = 1;
        /// <summary>
        /// Interval en jours pour l'enregistrement
        /// </summary>
        public int TousLesXJour
        {
            get { return m_TousLesXJour; }
            set { m_TousLesXJour = value; }
        }

        #region ITraitementSchedule Membres
        /// <summary>
        /// Chargement des infos depuis l'enregistrement
        /// </summary>
        /// <param name="trigger"></param>
        internal override void ChargerInfo(TaskScheduler.Trigger trigger)
        {
            // The cast throws InvalidCastException unless the trigger is a DailyTrigger.
            TaskScheduler.DailyTrigger dtrigger = (TaskScheduler.DailyTrigger)trigger;
            this.TousLesXJour = dtrigger.DaysInterval;
            this.HeureDebut= new DateTime(dtrigger.BeginDate.Year, dtrigger.BeginDate.Month, dtrigger.BeginDate.Day,
                dtrigger.StartHour,dtrigger.StartMinute,0);
        }
        /// <summary>
        /// Sauvegarde des infos
        /// </summary>
        /// <returns></returns>
        internal override TaskScheduler.Trigger SauvegarderInfo()
        {
            DateTime now = DateTime.Now;
            // Moves HeureDebut onto today's date but keeps its time; only hour and minute reach
            // the trigger, so 20:30:15 is saved as 20:30.
            this.HeureDebut=new DateTime(now.Year,now.Month,now.Day,HeureDebut.Hour,HeureDebut.Minute,HeureDebut.Second);
            TaskScheduler.DailyTrigger trigger = new TaskScheduler.DailyTrigger((short)this.HeureDebut.Hour, (short)this.HeureDebut.Minute, (short)this.TousLesXJour);
            return trigger;
        }
        #endregion
    }
}
