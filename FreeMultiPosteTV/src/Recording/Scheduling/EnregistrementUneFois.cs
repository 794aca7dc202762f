using System;

namespace FreeMultiPosteTV.Recording.Scheduling
{
    /// <summary>
    /// Planification d'un enregistrement une seule fois
    /// </summary>
    public class EnregistrementUneFois : EnregistrementBase
    {
        #region ITraitementSchedule Membres
        /// <summary>
        /// Chargement des infos depuis l'enregistrement
        /// </summary>
        /// <param name="trigger"></param>
        internal override void ChargerInfo(TaskScheduler.Trigger trigger)
        {
            this.HeureDebut = new DateTime(trigger.BeginDate.Year, trigger.BeginDate.Month, trigger.BeginDate.Day,
                trigger.StartHour, trigger.StartMinute, 0);
        }
        /// <summary>
        /// Sauvegarde des infos
        /// </summary>
        /// <returns></returns>
        internal override TaskScheduler.Trigger SauvegarderInfo()
        {
            // The date is kept, unlike the periodic recordings: the task runs once at HeureDebut.
            return new TaskScheduler.RunOnceTrigger(this.HeureDebut);
        }
        #endregion
    }
}
