/*
 * Describes one scheduled TV recording and saves it as a Windows Task Scheduler task that
 * relaunches this executable with command-line switches. Subclasses provide the schedule:
 * SauvegarderInfo builds the trigger, and ChargerInfo is meant to read one back. Sauvegarder finds
 * or creates the task by NomTache, then sets its flags and account. It replaces the task's
 * triggers with the subclass trigger, stamped with HeureDebut, and writes the parameter string
 * before saving. ProtegerArgument escapes the values placed inside quotes, and CompareTo sorts
 * recordings by start time.
 */
using System;
using System.Text;
using System.Windows.Forms;
using FreeMultiPosteTV.LigneDeCommande;
using FreeMultiPosteTV.Utils;
using TaskScheduler;

namespace FreeMultiPosteTV.Enregistrement.Programmation {
    public abstract class EnregistrementBase : IComparable<EnregistrementBase> {
        private string m_NomTache;
        private string m_NomFichier;
        private ArgumentsApplication.ChoixModeAffichage m_ModeAffichage;
        private bool m_AfficherEnregistrement;
        /// <summary>
        /// Defaults to five minutes after the instance is created.
        /// </summary>
        private DateTime m_HeureDebut = DateTime.Now.Add(new TimeSpan(0, 5, 0));
        private bool m_Reveiller = true;
        private string m_Utilisateur;
        private string m_MotDePasse;
        private bool m_Actif = true;
        private int m_DureeEnregistrement = 1;
        private uint m_CanalChaine;
        private string m_GroupeDeChaines;
        private bool m_UtiliserCompteLocal = true;
        private ControleArretAutomatique.ModeApresArret m_ApresEnregistrement;
        /// <summary>
        /// The two display texts are set only from inside the assembly. Sauvegarder does not write
        /// them, and CopierDe does not copy them.
        /// </summary>
        private string m_TextePeriodicite;
        private string m_TexteProchainLancement;

        /// <summary>
        /// Lets a subclass read its own schedule fields from an existing trigger; nothing in this
        /// class calls it.
        /// </summary>
        internal abstract void ChargerInfo(Trigger trigger);

        /// <summary>
        /// Must return the trigger for this recording's schedule. Sauvegarder overwrites its
        /// BeginDate with HeureDebut afterwards, so the subclass does not need to set it.
        /// </summary>
        internal abstract Trigger SauvegarderInfo();

        public string NomTache {
            get {
                return m_NomTache; 
            }
            set {
                m_NomTache = value;
                // Null, empty or the bare prefix become null, which makes EstNouveau true. The
                // prefix check is case-insensitive, so "123" becomes "FreeMultiPosteTV_123" but
                // "freemultipostetv_abc" is kept unchanged.
                if (m_NomTache == null || m_NomTache == string.Empty || string.Compare(m_NomTache, "FreeMultiPosteTV_") == 0) 
                { 
                    m_NomTache = null;
                    return; 
                }
                if (!m_NomTache.StartsWith("FreeMultiPosteTV_", true, null))
                { 
                    m_NomTache = "FreeMultiPosteTV_" + m_NomTache; 
                } 
            }
        }

        public string NomFichier {
            get { 
                return m_NomFichier; 
            }
            set { 
                m_NomFichier = value; 
            }
        }

        public ArgumentsApplication.ChoixModeAffichage ModeAffichage {
            get { return m_ModeAffichage; }
            set { m_ModeAffichage = value; }
        }

        public bool AfficherEnregistrement {
            get { return m_AfficherEnregistrement; }
            set { m_AfficherEnregistrement = value; }
        }

        public DateTime HeureDebut {
            get { return m_HeureDebut; }
            set { m_HeureDebut = value; }
        }

        public bool Reveiller {
            get { return m_Reveiller; }
            set { m_Reveiller = value; }
        }

        public string Utilisateur {
            get { return m_Utilisateur; }
            set { m_Utilisateur = value; }
        }

        public string MotDePasse {
            get { return m_MotDePasse; }
            set { m_MotDePasse = value; }
        }

        public bool Actif {
            get { return m_Actif; }
            set { m_Actif = value; }
        }

        public int DureeEnregistrement {
            get { return m_DureeEnregistrement; }
            set {
                // Zero or negative values are clamped to 1, so -5 is stored as 1; this value is
                // what goes out as /d:.
                if (value <= 0) value = 1;
                m_DureeEnregistrement = value;
            }
        }

        public uint CanalChaine {
            get { return m_CanalChaine; }
            set { m_CanalChaine = value; }
        }

        public string GroupeDeChaines {
            get { return m_GroupeDeChaines; }
            set { m_GroupeDeChaines = value; }
        }

        public bool UtiliserCompteLocal {
            get { return m_UtiliserCompteLocal; }
            set { m_UtiliserCompteLocal = value; }
        }

        public ControleArretAutomatique.ModeApresArret ApresEnregistrement {
            get { return m_ApresEnregistrement; }
            set { m_ApresEnregistrement = value; }
        }

        /// <summary>
        /// True until a name has been assigned; Sauvegarder uses it to choose between generating a
        /// new task name and reopening the existing one.
        /// </summary>
        public bool EstNouveau {
            get { return (this.NomTache == null || this.NomTache == string.Empty); }
        }

        public void Sauvegarder() {
            ScheduledTasks tasks = new ScheduledTasks();
            Task t = null;
            bool nouvelleTache = false;
            try {
                if (this.EstNouveau) {
                    // Nom de fichier sans risque de conflit :
                    string nom = DateTime.Now.Ticks.ToString();
                    // The candidate name starts as the current tick count. Whenever an existing
                    // task file name (without extension) matches it case-insensitively, the
                    // candidate is incremented by one and the whole list is scanned again.
                    bool aRecherche = true;
                    while (aRecherche) {
                        string[] nomFichier = tasks.GetTaskNames();
                        aRecherche = false;
                        foreach (string item in nomFichier) {
                            string name = System.IO.Path.GetFileNameWithoutExtension(item);
                            if (string.Compare(name, nom, true) == 0) {
                                aRecherche = true;
                                nom = (long.Parse(nom) + 1).ToString();
                                break;
                            }
                        }
                    }
                    // Goes through the setter, so the task is created under "FreeMultiPosteTV_"
                    // plus the tick number.
                    NomTache = nom;
                    t = tasks.CreateTask(NomTache);
                    nouvelleTache = true;
                } else {
                    // Looks up the task case-insensitively and adopts the stored casing before
                    // opening it. If the task is gone, it is recreated under the same name and
                    // counts as new, which forces the credential check below.
                    string[] nomFichier = tasks.GetTaskNames();
                    bool existe = false;
                    foreach (string item in nomFichier) {
                        string name = System.IO.Path.GetFileNameWithoutExtension(item);
                        if (string.Compare(name, NomTache, true) == 0) {
                            this.NomTache = name;
                            existe = true;
                            break;
                        }
                    }
                    if (existe) {
                        t = tasks.OpenTask(NomTache);
                    } else {
                        t = tasks.CreateTask(NomTache);
                        nouvelleTache = true;
                    }
                }
                // Plain assignment resets every flag, so a reopened task keeps none of its earlier
                // flags; wake and disabled are then added from Reveiller and Actif.
                t.Flags = TaskFlags.DeleteWhenDone;
                if (this.Reveiller) {
                    t.Flags |= TaskFlags.SystemRequired;
                }
                if (!this.Actif) {
                    t.Flags |= TaskFlags.Disabled;
                }
                // A local account is stored with no password and restricted to runs while that
                // user is logged on. Otherwise credentials are rewritten only for a new task, a
                // changed account or a newly typed password. A missing password in those cases
                // throws before Save, so nothing is written; the finally block still closes the
                // task.
                if (this.UtiliserCompteLocal) {
                    t.SetAccountInformation(this.Utilisateur, null);
                    t.Flags |= TaskFlags.RunOnlyIfLoggedOn;
                } else if (nouvelleTache || t.AccountName != this.Utilisateur || (this.MotDePasse != null && this.MotDePasse != string.Empty)) {
                    if (this.MotDePasse == null || this.MotDePasse == string.Empty) {
                        throw new ApplicationException("Le mot de passe du compte utilisateur Windows qui vas lancer l'enregistrement n'a pas été saisie.");
                    }
                    t.SetAccountInformation(this.Utilisateur, this.MotDePasse);
                }
                // The task starts this same executable from its own folder, with no run-time
                // limit.
                t.ApplicationName = Application.ExecutablePath;
                t.Comment = "Enregistrement d'un programme TV avec FreeMultiPosteTV";
                t.MaxRunTimeLimited = false;
                t.WorkingDirectory = System.IO.Path.GetDirectoryName(Application.ExecutablePath);

                // Clearing first means each save leaves exactly one trigger on the task.
                t.Triggers.Clear();
                Trigger trigger = this.SauvegarderInfo();
                trigger.BeginDate = this.HeureDebut;
                t.Triggers.Add(trigger);
                // Example: channel 5, group Mes chaines, file C:\Vid\film, duration 1 gives /l /e
                // /m:<mode> /c:5 /f:"Mes chaines" /n:"C:\Vid\film.mpeg" /d:1 /a:<mode>. Note that
                // ".mpeg" is always appended to NomFichier, and a null group yields /f:"".
                t.Parameters = "/l";
                t.Parameters += " /e";
                t.Parameters += " /m:" + ModeAffichage;
                t.Parameters += " /c:" + CanalChaine;
                t.Parameters += " /f:\"" + ProtegerArgument(GroupeDeChaines) + "\"";
                t.Parameters += " /n:\"" + ProtegerArgument(NomFichier + ".mpeg") + "\"";
                t.Parameters += " /d:" + DureeEnregistrement;
                t.Parameters += " /a:"+ApresEnregistrement;
                // /r is appended only when the recording should also be shown on screen.
                if (AfficherEnregistrement)
                    t.Parameters += " /r";
                t.Save();
            } finally {
                // Runs on success and on exceptions alike, so the task handle and scheduler are
                // always released.
                if (t != null) t.Close();
                tasks.Dispose();
            }
        }

        /// <summary>
        /// Escapes a value for the Windows command-line quoting rules. A run of backslashes before
        /// a quote becomes 2n+1 backslashes, runs elsewhere stay as they are, and a trailing run is
        /// doubled because the caller appends a closing quote. Example: a\"b becomes a\\\"b, and
        /// C:\dir\ becomes C:\dir\\.
        /// </summary>
        private static string ProtegerArgument(string valeur) {
            if (valeur == null) return null;
            StringBuilder resultat = new StringBuilder();
            int nbBarres = 0;
            foreach (char c in valeur) {
                if (c == '\\') {
                    nbBarres++;
                    continue;
                }
                resultat.Append('\\', c == '"' ? nbBarres * 2 + 1 : nbBarres);
                resultat.Append(c);
                nbBarres = 0;
            }
            resultat.Append('\\', nbBarres * 2);
            return resultat.ToString();
        }

        /// <summary>
        /// Copies every persisted setting through the property setters, so the name prefix and the
        /// duration clamp are applied again.
        /// </summary>
        public void CopierDe(EnregistrementBase enregistrementBase) {
            NomTache = enregistrementBase.NomTache;
            NomFichier = enregistrementBase.NomFichier;
            AfficherEnregistrement = enregistrementBase.AfficherEnregistrement;
            ModeAffichage = enregistrementBase.ModeAffichage;
            HeureDebut = enregistrementBase.HeureDebut;
            Reveiller = enregistrementBase.Reveiller;
            Utilisateur = enregistrementBase.Utilisateur;
            MotDePasse = enregistrementBase.MotDePasse;
            Actif = enregistrementBase.Actif;
            DureeEnregistrement = enregistrementBase.DureeEnregistrement;
            CanalChaine = enregistrementBase.CanalChaine;
            GroupeDeChaines = enregistrementBase.GroupeDeChaines;
            UtiliserCompteLocal = enregistrementBase.UtiliserCompteLocal;
            ApresEnregistrement = enregistrementBase.ApresEnregistrement;
        }

        public string TextePeriodicite {
            get { return m_TextePeriodicite; }
            internal set { m_TextePeriodicite = value; }
        }

        public string TexteProchainLancement {
            get { return m_TexteProchainLancement; }
            internal set { m_TexteProchainLancement = value; }
        }

        #region IComparable<EnregistrementBase> Members

        /// <summary>
        /// Sorts the earliest HeureDebut first; equal start times compare as 0.
        /// </summary>
        public int CompareTo(EnregistrementBase other) {
            return DateTime.Compare(HeureDebut, other.HeureDebut);
        }
        #endregion
    }
}
