/*
 * Builds and reloads scheduled recordings. CreerEnregistrement turns a TypeEnregistrement into a
 * new recording object and can copy its data from another one. RecupererListeEnregistements reads
 * the scheduler's tasks, keeps those whose names carry PrefixeTachesDEnregistrement, and rebuilds
 * each one through ChargerDepuisTache from its trigger, flags and command-line parameters.
 * EffacerEnregistrement deletes a task by name; the add form calls it to undo a new task whose
 * save failed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FreeMultiPosteTV.Recording.Scheduling {
    public class FabriqueEnregistrement {
        /// <summary>
        /// Only scheduler tasks whose names start with this prefix are treated as recordings; the
        /// test ignores case.
        /// </summary>
        public const string PrefixeTachesDEnregistrement = "FreeMultiPosteTV_";
        /// <summary>
        /// ChargerDepuisTache strips this suffix, in any case, from the recording name it reads
        /// back.
        /// </summary>
        public const string ExtensionFichierEnregistement = ".mpeg";

        #region Types d'enregistrements

        public enum TypeEnregistrement {
            UneFois,
            ChaqueJour,
            ChaqueSemaine,
            ChaqueMois
        }

        #endregion

        #region Fonctions static

        /// <summary>
        /// Construit une instance d'une classe héritant d'EnregistrementBase a partir du type donné en paramètre.
        /// </summary>
        /// <param name="type">Type de l'enregistement à créer.</param>
        /// <param name="copierDe">Enregistrement dont les informations serrons copiées dans la nouvelle instance d'enregistrement. (peut être null)</param>
        /// <returns>Enregistrement constuit.</returns>
        public static EnregistrementBase CreerEnregistrement(TypeEnregistrement type, EnregistrementBase copierDe) {
            EnregistrementBase enr;
            switch(type) {
                case TypeEnregistrement.ChaqueJour:
                    enr = new EnregistrementChaqueJour();
                    break;

                case TypeEnregistrement.ChaqueSemaine:
                    enr = new EnregistrementChaqueSemaine();
                    break;

                case TypeEnregistrement.ChaqueMois:
                    enr = new EnregistrementChaqueMois();
                    break;

                // Any value not listed above falls back to a one-time recording.
                case TypeEnregistrement.UneFois:
                default:
                    enr = new EnregistrementUneFois();
                    break;
            }

            // With a null source the new object keeps its class defaults.
            if(copierDe != null) {
                enr.CopierDe(copierDe);
            }
            return enr;
        }

        public static EnregistrementBase[] RecupererListeEnregistements() {
            List<EnregistrementBase> liste = new List<EnregistrementBase>();

            TaskScheduler.ScheduledTasks armoire = new TaskScheduler.ScheduledTasks();
            TaskScheduler.Task tache = null;
            string[] listeEntreesPlanificateur = armoire.GetTaskNames();

            foreach(string taskName in listeEntreesPlanificateur) {
                // The extension is removed before the prefix test and OpenTask, so a name like
                // FreeMultiPosteTV_A.job is opened as FreeMultiPosteTV_A.
                string nom = System.IO.Path.GetFileNameWithoutExtension(taskName);
                if(nom.StartsWith(FabriqueEnregistrement.PrefixeTachesDEnregistrement, true, null)) {
                    tache = armoire.OpenTask(nom);
                    liste.Add(ChargerDepuisTache(tache));
                }
            }
            // The order comes from the default comparer of EnregistrementBase.
            liste.Sort();

            return liste.ToArray();
        }

        private static EnregistrementBase ChargerDepuisTache(TaskScheduler.Task t) {
            EnregistrementBase enregistrement;
            // The type of the first trigger picks the class: daily, weekly and both monthly
            // trigger kinds map to their recurring classes, and any other kind becomes a one-time
            // recording.
            if(t.Triggers.Count <= 0) {
                enregistrement = new EnregistrementUneFois();
            } else if(t.Triggers[0].GetType() == typeof(TaskScheduler.DailyTrigger)) {
                enregistrement = new EnregistrementChaqueJour();
            } else if(t.Triggers[0].GetType() == typeof(TaskScheduler.WeeklyTrigger)) {
                enregistrement = new EnregistrementChaqueSemaine();
            } else if(t.Triggers[0].GetType() == typeof(TaskScheduler.MonthlyTrigger)) {
                enregistrement = new EnregistrementChaqueMois();
            } else if(t.Triggers[0].GetType() == typeof(TaskScheduler.MonthlyDOWTrigger)) {
                enregistrement = new EnregistrementChaqueMois();
            } else {
                enregistrement = new EnregistrementUneFois();
            }

            enregistrement.NomTache           = t.Name;
            enregistrement.Utilisateur        = t.AccountName;
            // The password is never read back from the task, so it is left empty.
            enregistrement.MotDePasse         = string.Empty;
            // Each flag maps to one boolean: RunOnlyIfLoggedOn to the local-account mode, Disabled
            // inverted to Actif, SystemRequired to Reveiller.
            enregistrement.UtiliserCompteLocal=(t.Flags & TaskScheduler.TaskFlags.RunOnlyIfLoggedOn) != 0;
            enregistrement.Actif              =((t.Flags & TaskScheduler.TaskFlags.Disabled) == 0);
            enregistrement.Reveiller          =(t.Flags & TaskScheduler.TaskFlags.SystemRequired) != 0;
            enregistrement.HeureDebut         = t.Triggers[0].BeginDate;
            // Each subclass reads its own recurrence details from the trigger here.
            enregistrement.ChargerInfo(t.Triggers[0]);

            // Récupère les arguments passés au programme
            string[] args = FreeMultiPosteTV.Utils.UsefulMethods.ParseCommandLineParameters(t.Parameters);
            CommandLine.AppCommandLineParameters parametres = new CommandLine.AppCommandLineParameters();
            // The task's parameter string is split and bound to the same parameter class the
            // application uses on its command line.
            Parser.ParseArgumentsWithUsage(args, parametres);
            
            // Enleve l'extenssion du fichier quand on la passe a la ligne de commande, pour éviter une confusion avec une syntaxe comme TF1.mpeg;TF2.mpeg . Ou un point dans le nom est pris pour le séparateur de fichiers plutot que l'extenssion du fichier
            if(parametres.RecordingName.EndsWith(FabriqueEnregistrement.ExtensionFichierEnregistement, true, null)) {
                // For example, TF1.mpeg has length 8; removing the 5-character suffix leaves TF1.
                parametres.RecordingName = parametres.RecordingName.Substring(0, parametres.RecordingName.Length - FabriqueEnregistrement.ExtensionFichierEnregistement.Length);
            }

            enregistrement.NomFichier           = parametres.RecordingName;

            enregistrement.ModeAffichage        = parametres.ModeAffichage;
            enregistrement.CanalChaine          = parametres.Channel;
            enregistrement.GroupeDeChaines      = parametres.MediaList;
            enregistrement.NomFichier           = parametres.RecordingName;
            // The cast drops any fractional part of the stored duration.
            enregistrement.DureeEnregistrement  = (int)parametres.RecordingDuration;
            enregistrement.ApresEnregistrement  = (EnregistrementBase.ModeApresArret)parametres.AfterRecording;
            enregistrement.AfficherEnregistrement=parametres.ShowRecording;
            enregistrement.ProfileEncodage      = parametres.EncodingProfile;

            // Transcrit le déclencheur en une phrase lisible en français.
            enregistrement.TextePeriodicite     = t.Triggers[0].ToString();
            // The next run is shown as a long date, then " à ", then a short time.
            enregistrement.TexteProchainLancement=t.NextRunTime.ToLongDateString()+" à "+t.NextRunTime.ToShortTimeString();
            return enregistrement;
        }

        /// <summary>
        /// Efface une tache planifiée
        /// </summary>
        /// <param name="p">Nom de la tâche à effacer.</param>
        public static void EffacerEnregistrement(string p) {
            TaskScheduler.ScheduledTasks armoire = new TaskScheduler.ScheduledTasks();
            try {
                // Any failure, such as a task that does not exist, is ignored; the add form calls
                // this after a failed save, when the task may never have been created.
                armoire.DeleteTask(p);
            } catch { } finally {
                // The scheduler object is released whether the delete succeeded or not.
                armoire.Dispose();
            }
        }

        #endregion
    }
}
