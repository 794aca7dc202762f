using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FreeMultiPosteTV.Recording.Scheduling.Controles;
using FreeMultiPosteTV.TVShows;
using FreeMultiPosteTV.Utils.MessageBoxExLib;

namespace FreeMultiPosteTV.Recording.Scheduling {
    /// <summary>
    /// Fenêtre permettant d'ajouter un nouvel enregistrement.
    /// </summary>
    public partial class FRM_AjouterEnregistrement : Form {
        #region Propriétés

        /// <summary>
        /// Référence vers la liste des groupes de chaine dont utiliser les chaines pour les chaines disponibles.
        /// </summary>
        public List<global::MediaList> MediaList {
            get { return this.enregistrement1.MediaList; }
            set { this.enregistrement1.MediaList = value; }
        }

        #endregion
        #region Méthodes

        /// <summary>
        /// Affiche le formulaire pour enregistrer l'emission donnée en paramètre.
        /// </summary>
        /// <param name="groupeDeChaineSelectionne">Groupe de chaine selectionné actuellement dans le lanceur de gauche.</param>
        /// <param name="programmeAEnregistrer">Emission à enregistrer.</param>
        public void Ouvrir_ProgrammeAEnregistrer(string groupeDeChaineSelectionne, TVShow programmeAEnregistrer) {
            // The factory returns EnregistrementUneFois for the UneFois type, so this cast holds.
            EnregistrementUneFois enr = (EnregistrementUneFois)FabriqueEnregistrement.CreerEnregistrement(FabriqueEnregistrement.TypeEnregistrement.UneFois, null);
            enr.GroupeDeChaines = groupeDeChaineSelectionne;
            enr.NomFichier      = programmeAEnregistrer.Title;
            enr.HeureDebut      = programmeAEnregistrer.Start;
            // Adds 5 minutes to the programme length as a margin, so a 20:00–20:45 programme is
            // recorded for 50 minutes.
            enr.DureeEnregistrement = (int)programmeAEnregistrer.End.Subtract(programmeAEnregistrer.Start).TotalMinutes+5;


            this.enregistrement1.DefinirEnregistrementAAjouter(enr);
            this.CMD_Ajouter.Text = "Ajouter";
        }

        /// <summary>
        /// Affiche le formulaire pour créer un nouvel enregistrement.
        /// </summary>
        public void Ouvrir_NouvelEnregistrement(string groupeDeChaineSelectionne) {
            EnregistrementUneFois enr = (EnregistrementUneFois)FabriqueEnregistrement.CreerEnregistrement(FabriqueEnregistrement.TypeEnregistrement.UneFois, null);
            enr.NomFichier      = this.GenererNomEnregistrement();
            enr.GroupeDeChaines = groupeDeChaineSelectionne;
            // A blank one-off recording starts 5 minutes from now and lasts 10 minutes, so the
            // user has time to adjust it before it fires.
            enr.HeureDebut      = DateTime.Now.AddMinutes(5);
            enr.DureeEnregistrement = 10;

            this.enregistrement1.DefinirEnregistrementAAjouter(enr);
            this.CMD_Ajouter.Text = "Ajouter";

        }

        /// <summary>
        /// Affiche le formulaire pour créer un nouvel enregistrement.
        /// </summary>
        public void Ouvrir_NouvelEnregistrement() {
            EnregistrementUneFois enr = (EnregistrementUneFois)FabriqueEnregistrement.CreerEnregistrement(FabriqueEnregistrement.TypeEnregistrement.UneFois, null);
            enr.NomFichier      = this.GenererNomEnregistrement();
            enr.HeureDebut      = DateTime.Now.AddMinutes(5);
            enr.DureeEnregistrement = 10;

            this.enregistrement1.DefinirEnregistrementAAjouter(enr);
            this.CMD_Ajouter.Text = "Ajouter";
        }

        /// <summary>
        /// Génère un nom de fichier par defaut pour les enregistrement.
        /// </summary>
        /// <returns>Nom de fichier construit à partir de la date et de l'heure actuelles.</returns>
        private string GenererNomEnregistrement() {
            DateTime dateMtn = DateTime.Now;
            // Fields are not zero-padded, so 9:05:03 gives "9_5_3". Two names generated within the
            // same second are identical.
            return "Enregistrement " + dateMtn.Year.ToString() + "_" + dateMtn.Month.ToString() + "_" + dateMtn.Day.ToString() + " - " + dateMtn.Hour.ToString() + "_" + dateMtn.Minute.ToString() + "_" + dateMtn.Second.ToString();
        }

        /// <summary>
        /// Affiche le formulaire pour modifier un enregistrement existant.
        /// </summary>
        public void Ouvrir_EnregistrementExistant(EnregistrementBase enr) {
            // Unlike the other entry points, the recording passed in is handed over as is, and the
            // button reads "Modifier".
            this.enregistrement1.DefinirEnregistrementAModifier(enr);
            this.CMD_Ajouter.Text = "Modifier";
        }

        /// <summary>
        /// Construit une instance de FRM_AjouterEnregistrement.
        /// </summary>
        public FRM_AjouterEnregistrement() {
            InitializeComponent();

            // Affiche directement le formulaire en mode petit
            if(!this.DesignMode) {
                // The dialog opens in the compact 300 px layout, and the control's
                // ChangementDeTaille event widens it later. This is skipped in the designer so the
                // full layout stays editable.
                this.Width = 300;
            }
        }

        #endregion
        #region Code execute par les evenements

        /// <summary>
        /// Appelé quand le formulaire vient de se charger pour la première fois.
        /// </summary>
        private void FRM_AjouterEnregistrement_Load(object sender, EventArgs e) {
            this.enregistrement1.FocusSurNomFichier();
        }

        /// <summary>
        /// Appelé quand l'utilisateur clique sur le bouton pour ajouter l'enregistrement.
        /// </summary>
        private void CMD_Ajouter_Click(object sender, EventArgs e) {
            // Affiche un message indiquant que sans mot de passe, l'enregistrement ne fonctionne que si l'utilisateur est connecté.
            if(Configuration.Configuration.Instance.AskPasswordToSchedule && this.enregistrement1.Enregistrement.UtiliserCompteLocal) {
                MessageBoxEx mb = new MessageBoxEx();
                mb.Caption                 = this.ProductName;
                mb.Text                    = "Vous avez choisi de ne pas renseigner de mot de passe pour le compte utilisateur qui va lancer l'enregistrement.\nDans ce cas l'enregistrement ne pourra s'effectuer que si la session de cette utilisateur sera ouverte.\nVoulez-vous continuer ?";
                mb.Icon                    = MessageBoxExIcon.Question;
                mb.AllowSaveResponse       = true;
                mb.SaveResponseText        = "Ne plus me poser la question";
                mb.AddButtons(MessageBoxButtons.YesNo);
                mb.Font                    = this.Font;
                mb.TopMost                 = this.TopMost;
                string reponse = mb.Show();
                // SaveResponse means "don't ask again", so it is inverted to get the flag that
                // controls asking.
                Configuration.Configuration.Instance.AskPasswordToSchedule = !mb.SaveResponse;
                if(reponse != "Yes") {
                    // Switches to the detailed view so the user can enter a password. Returning
                    // keeps the dialog open.
                    this.enregistrement1.PasserEnAffichageDetaille(true);
                    return;
                }
            }

            // Read before saving so the cleanup below depends on whether the dialog was adding or
            // editing.
            bool ajout = this.enregistrement1.Enregistrement.EstNouveau;
            
            // Essaie de sauvgarder l'enregistrement
            try {
                this.enregistrement1.Enregistrement.Sauvegarder();
                this.DialogResult = DialogResult.OK;
                this.Close();
            } catch(Exception ex) {
                if(ajout) {
                    // A failed add may leave a half-created task behind, so it is deleted. An
                    // existing task is kept when a modification fails.
                    FabriqueEnregistrement.EffacerEnregistrement(this.enregistrement1.Enregistrement.NomTache);
                }
                // The dialog stays open after an error so the user can correct the fields and
                // retry.
                System.Windows.Forms.MessageBox.Show(this, "Impossible d'ajouter cette enregistrement : " + ex.Message, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Appelé quand le controle d'enregistrement change sa taille de facon drastique.
        /// Ici cela sert à redimmensioner la fenetre en conséquence.
        /// </summary>
        /// <param name="petit">true si le format actuele est de taille réduite.</param>
        private void enregistrement1_ChangementDeTaille(bool petit) {
            if(petit) {
                this.Width = 300;
            } else {
                // 661 px is the width of the detailed layout, which shows the full 650 px control.
                this.Width = 661;
            }
        }

        #endregion

    }
}
