/*
 * Stores one scheduled TV recording and saves it as a task through the TaskScheduler wrapper, so
 * the task later relaunches this executable with command-line switches. Each subclass turns its
 * own repeat settings into a trigger through SauvegarderInfo and back through ChargerInfo.
 * Sauvegarder finds or creates the task by NomTache, resets its flags and account, replaces its
 * trigger and rebuilds the argument string before saving. The NomTache setter adds the
 * "FreeMultiPosteTV_" prefix or turns the name into null, and EstNouveau relies on that.
 * Recordings sort by start time through CompareTo.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace FreeMultiPosteTV.Recording.Scheduling
{
    public abstract class EnregistrementBase : IComparable<EnregistrementBase>
    {
        /// <summary>
        /// Each subclass fills its own fields from a stored trigger; this class never calls it.
        /// </summary>
        internal abstract void ChargerInfo(TaskScheduler.Trigger trigger);
        /// <summary>
        /// Each subclass builds a new trigger from its settings; Sauvegarder then overwrites its
        /// BeginDate with HeureDebut.
        /// </summary>
        internal abstract TaskScheduler.Trigger SauvegarderInfo();

        private string m_NomTache;
        public string NomTache
        {
            get { return m_NomTache; }
            set
            {
                m_NomTache = value;
                // Null, empty, or the bare prefix all become null, which makes EstNouveau true.
                if (m_NomTache == null || m_NomTache == string.Empty || string.Compare(m_NomTache, "FreeMultiPosteTV_") == 0)
                {
                    m_NomTache = null;
                    return;
                }
                // The prefix check ignores case and uses the current culture, so "abc" becomes
                // "FreeMultiPosteTV_abc", while a name that already has the prefix in any casing
                // stays as it is.
                if (!m_NomTache.StartsWith("FreeMultiPosteTV_", true, null))
                {
                    m_NomTache = "FreeMultiPosteTV_" + m_NomTache;
                }
            }
        }

        private string m_NomFichier;
        public string NomFichier
        {
            get { return m_NomFichier; }
            set { m_NomFichier = value; }
        }

        private CommandLine.AppCommandLineParameters.ViewMode m_ModeAffichage;
        public CommandLine.AppCommandLineParameters.ViewMode ModeAffichage
        {
            get { return m_ModeAffichage; }
            set { m_ModeAffichage = value; }
        }

        private bool m_AfficherEnregistrement;
        public bool AfficherEnregistrement
        {
            get { return m_AfficherEnregistrement; }
            set { m_AfficherEnregistrement = value; }
        }

        /// <summary>
        /// By default the recording starts five minutes after this object is created.
        /// </summary>
        private DateTime m_HeureDebut = DateTime.Now.Add(new TimeSpan(0, 5, 0));
        public DateTime HeureDebut
        {
            get { return m_HeureDebut; }
            set { m_HeureDebut = value; }
        }

        /// <summary>
        /// When true, Sauvegarder adds the SystemRequired flag.
        /// </summary>
        private bool m_Reveiller = true;
        public bool Reveiller
        {
            get { return m_Reveiller; }
            set { m_Reveiller = value; }
        }

        private string m_Utilisateur;
        public string Utilisateur
        {
            get { return m_Utilisateur; }
            set { m_Utilisateur = value; }
        }

        /// <summary>
        /// The password is passed to the task only when UtiliserCompteLocal is false.
        /// </summary>
        private string m_MotDePasse;
        public string MotDePasse
        {
            get { return m_MotDePasse; }
            set { m_MotDePasse = value; }
        }

        private bool m_Actif = true;
        public bool Actif
        {
            get { return m_Actif; }
            set { m_Actif = value; }
        }

        private int m_DureeEnregistrement = 1;
        public int DureeEnregistrement
        {
            get { return m_DureeEnregistrement; }
            set
            {
                // Zero or negative durations are stored as 1; for example -5 becomes 1. The value
                // is sent as the /d: switch.
                if (value <= 0)
                {
                    value = 1;
                }
                m_DureeEnregistrement = value;
            }
        }

        private int m_CanalChaine = 0;
        public int CanalChaine
        {
            get { return m_CanalChaine; }
            set { m_CanalChaine = value; }
        }

        private string m_GroupeDeChaines;
        public string GroupeDeChaines
        {
            get { return m_GroupeDeChaines; }
            set { m_GroupeDeChaines = value; }
        }

        /// <summary>
        /// When true, the task runs under Utilisateur with no password and gets RunOnlyIfLoggedOn.
        /// </summary>
        private bool m_UtiliserCompteLocal = true;
        public bool UtiliserCompteLocal
        {
            get { return m_UtiliserCompteLocal; }
            set { m_UtiliserCompteLocal = value; }
        }

        private ModeApresArret m_ApresEnregistrement;
        public ModeApresArret ApresEnregistrement
        {
            get { return m_ApresEnregistrement; }
            set { m_ApresEnregistrement = value; }
        }

        private string m_ProfileEncodage;
        public string ProfileEncodage
        {
            get { return m_ProfileEncodage; }
            set { m_ProfileEncodage = value; }
        }

        public bool EstNouveau
        {
            // After the setter runs, NomTache is either null or prefixed, so in practice this is a
            // null test.
            get { return NomTache == null || NomTache == string.Empty; }
        }

        /// <summary>
        /// Writes every setting to one task: it opens or creates the task, sets flags, account,
        /// program, trigger and arguments, then saves. If anything throws, nothing is saved, but
        /// the finally block still releases the handles.
        /// </summary>
        public void Sauvegarder()
        {
            TaskScheduler.ScheduledTasks scheduledTasks = new TaskScheduler.ScheduledTasks();
            TaskScheduler.Task task = null;

            bool isNewTask = false;

            try
            {
                if (EstNouveau)
                {
                    // The current tick count is the first candidate name. The loop below reads the
                    // task list again after every clash and adds one to the candidate; for example
                    // 6380 becomes 6381. It stops when no task name without its extension matches,
                    // ignoring case.
                    string nEWTASKFILENAME = DateTime.Now.Ticks.ToString();

                    bool trouve = true;

                    while (trouve)
                    {
                        string[] noms = scheduledTasks.GetTaskNames();
                        trouve = false;
                        foreach (string nom in noms)
                        {
                            string sansExtension = Path.GetFileNameWithoutExtension(nom);
                            if (string.Compare(sansExtension, nEWTASKFILENAME, true) == 0)
                            {
                                trouve = true;
                                nEWTASKFILENAME = (long.Parse(nEWTASKFILENAME) + 1).ToString();
                                break;
                            }
                        }
                    }
                    // The setter adds the prefix, so the task is created as "FreeMultiPosteTV_"
                    // followed by the number.
                    NomTache = nEWTASKFILENAME;

                    task = scheduledTasks.CreateTask(NomTache);
                    isNewTask = true;
                }
                else
                {
                    // Finds the stored task case-insensitively and takes its exact casing. If no
                    // task has that name, a new one is created under it.
                    string[] noms = scheduledTasks.GetTaskNames();
                    bool trouve = false;
                    foreach (string nom in noms)
                    {
                        string sansExtension = Path.GetFileNameWithoutExtension(nom);
                        if (string.Compare(sansExtension, NomTache, true) == 0)
                        {
                            NomTache = sansExtension;
                            trouve = true;
                            break;
                        }
                    }
                    if (trouve)
                    {
                        task = scheduledTasks.OpenTask(NomTache);
                    }
                    else
                    {
                        task = scheduledTasks.CreateTask(NomTache);
                        isNewTask = true;
                    }
                }

                // The flags are assigned rather than combined, so flags left on a reopened task
                // are cleared. DeleteWhenDone is the base flag.
                task.Flags = TaskScheduler.TaskFlags.DeleteWhenDone;

                if (Reveiller)
                {
                    task.Flags |= TaskScheduler.TaskFlags.SystemRequired;
                }

                if (!Actif)
                {
                    task.Flags |= TaskScheduler.TaskFlags.Disabled;
                }

                // A local account gets a null password. Any other account is written only when the
                // task is new, the user changed, or a password was typed. An empty password in
                // that case throws ApplicationException before Save.
                if (UtiliserCompteLocal)
                {
                    task.SetAccountInformation(Utilisateur, null);
                    task.Flags |= TaskScheduler.TaskFlags.RunOnlyIfLoggedOn;
                }
                else if (isNewTask || task.AccountName != Utilisateur || (MotDePasse != null && MotDePasse != string.Empty))
                {
                    if (MotDePasse == null || MotDePasse == string.Empty)
                    {
                        throw new ApplicationException("Le mot de passe du compte utilisateur Windows qui vas lancer l'enregistrement n'a pas été saisie.");
                    }
                    task.SetAccountInformation(Utilisateur, MotDePasse);
                }
                // The task runs this same executable from its own directory, with no limit on run
                // time.
                task.ApplicationName = Application.ExecutablePath;
                task.Comment = "Enregistrement d'un programme TV avec FreeMultiPosteTV";
                task.MaxRunTimeLimited = false;
                task.WorkingDirectory = Path.GetDirectoryName(Application.ExecutablePath);

                // Old triggers are cleared so the task ends up with exactly the one trigger built
                // below.
                task.Triggers.Clear();

                TaskScheduler.Trigger trigger = SauvegarderInfo();
                trigger.BeginDate = HeureDebut;
                task.Triggers.Add(trigger);

                // /l and /e are always sent. Quoted values have their double quotes removed so
                // they cannot close the quotes early. A null value gives an empty pair of quotes,
                // such as /f:"".
                task.Parameters = "/l";
                task.Parameters += " /e";
                task.Parameters += " /m:" + ModeAffichage;
                task.Parameters += " /c:" + CanalChaine;
                task.Parameters += " /f:\"" + SansGuillemets(GroupeDeChaines) + "\"";
                task.Parameters += " /n:\"" + SansGuillemets(NomFichier) + "\"";
                task.Parameters += " /d:" + DureeEnregistrement;
                // ApresEnregistrement is converted by its integer value, so ModeApresArret values
                // must match ActionsAfterRecording values.
                task.Parameters += " /a:" + (CommandLine.AppCommandLineParameters.ActionsAfterRecording)ApresEnregistrement;

                if (AfficherEnregistrement)
                {
                    task.Parameters += " /r";
                }

                if (!string.IsNullOrEmpty(ProfileEncodage))
                {
                    task.Parameters += " /ep:\"" + SansGuillemets(ProfileEncodage) + "\"";
                }
                // Save runs only after every setting above has been applied without an exception.
                task.Save();
            }
            finally
            {
                // Runs even when an exception was thrown: the task is closed if it was opened, and
                // the scheduler object is always disposed.
                if (task != null)
                {
                    task.Close();
                }
                scheduledTasks.Dispose();
            }
        }

        /// <summary>
        /// Null stays null. Otherwise every double quote is removed; for example a"b becomes ab.
        /// </summary>
        private static string SansGuillemets(string valeur)
        {
            return valeur == null ? null : valeur.Replace("\"", string.Empty);
        }

        /// <summary>
        /// Copies every setting except TextePeriodicite and TexteProchainLancement. The values go
        /// through the setters again: a name that is already prefixed stays the same, and the
        /// duration is checked again.
        /// </summary>
        public void CopierDe(EnregistrementBase enregistrementBase)
        {
            this.NomTache = enregistrementBase.NomTache;
            this.NomFichier = enregistrementBase.NomFichier;
            this.AfficherEnregistrement = enregistrementBase.AfficherEnregistrement;
            this.ModeAffichage = enregistrementBase.ModeAffichage;
            this.HeureDebut = enregistrementBase.HeureDebut;
            this.Reveiller = enregistrementBase.Reveiller;
            this.Utilisateur = enregistrementBase.Utilisateur;
            this.MotDePasse = enregistrementBase.MotDePasse;
            this.Actif = enregistrementBase.Actif;
            this.DureeEnregistrement = enregistrementBase.DureeEnregistrement;
            this.CanalChaine = enregistrementBase.CanalChaine;
            this.GroupeDeChaines = enregistrementBase.GroupeDeChaines;
            this.UtiliserCompteLocal = enregistrementBase.UtiliserCompteLocal;
            this.ApresEnregistrement = enregistrementBase.ApresEnregistrement;
            this.ProfileEncodage = enregistrementBase.ProfileEncodage;
        }

        /// <summary>
        /// Only code in this assembly can set this text; nothing in this class writes it.
        /// </summary>
        private string m_TextePeriodicite;
        public string TextePeriodicite
        {
            get
            {
                return m_TextePeriodicite;
            }
            internal set
            {
                m_TextePeriodicite = value;
            }
        }

        private string m_TexteProchainLancement;
        public string TexteProchainLancement
        {
            get
            {
                return m_TexteProchainLancement;
            }
            internal set
            {
                m_TexteProchainLancement = value;
            }
        }


        /// <summary>
        /// Sorts recordings by HeureDebut, earliest first.
        /// </summary>
        public int CompareTo(EnregistrementBase other)
        {
            return DateTime.Compare(this.HeureDebut, other.HeureDebut);
        }

        public enum ModeApresArret : int
        {
            NeRienFaire = 0,
            QuitterApplication = 1,
            MettreEnVeille = 2,
            Eteindre = 3
        }

    }
}
