/*
 * Declares the application's command-line options as public fields. Each field has an Argument
 * attribute from FreeMultiPosteTV.Utils giving a one-letter short name, help text, AtMostOnce
 * repetition and sometimes a DefaultValue. The fields cover the display mode, recording start,
 * name, duration and stop mode, channel, favourites list, guide-only mode, and skipping programme
 * acquisition.
 */
using System;
using FreeMultiPosteTV.Utils;

namespace FreeMultiPosteTV.LigneDeCommande
{
    public class ArgumentsApplication
    {
        /// <summary>
        /// The values are explicit, so each mode keeps the same number if members are reordered.
        /// </summary>
        public enum ChoixModeAffichage { Dernier = 0, Normal = 1, Minimal = 2, PleinEcran = 3 }

        [Argument(ArgumentType.AtMostOnce,  ShortName="m", HelpText = "Mode d'affichage.", DefaultValue = ChoixModeAffichage.Dernier)]
        public ChoixModeAffichage ModeAffichage;

        [Argument(ArgumentType.AtMostOnce, ShortName = "e", HelpText = "Démarre un enregistrement.", DefaultValue = false)]
        public bool Enregistrement;

        [Argument(ArgumentType.AtMostOnce, ShortName = "n", HelpText = "nom du fichier d'enregistrement (sans chemin).")]
        public string NomEnregistrement;

        /// <summary>
        /// Being uint, this field cannot hold a negative duration; its value is in minutes.
        /// </summary>
        [Argument(ArgumentType.AtMostOnce, ShortName = "d", HelpText = "Durée de l'enregistrement en minutes.")]
        public uint DureeEnregistrement;

        [Argument(ArgumentType.AtMostOnce, ShortName = "a", HelpText = "Mode d'arrêt de l'enregistrement.", 
                  DefaultValue = ControleArretAutomatique.ModeApresArret.NeRienFaire)]
        public ControleArretAutomatique.ModeApresArret ModeArretEnregistement;

        /// <summary>
        /// Canal and Favoris get their starting values from field initialisers rather than a
        /// DefaultValue in the attribute.
        /// </summary>
        [Argument(ArgumentType.AtMostOnce, ShortName = "c", HelpText = "Canal de la chaine à lancer.")]
        public int Canal = -1;

        [Argument(ArgumentType.AtMostOnce, ShortName = "f", HelpText = "Liste de favoris à charger.")]
        public string Favoris = String.Empty;

        /// <summary>
        /// True both in the initialiser and in DefaultValue, so the option is on unless explicitly
        /// turned off.
        /// </summary>
        [Argument(ArgumentType.AtMostOnce, ShortName = "r", HelpText = "Afficher l'enregistrement.", DefaultValue = true)]
        public bool AfficherEnregistrement = true;

        [Argument(ArgumentType.AtMostOnce, ShortName = "g", HelpText = "Lance uniquement le guide TV.", DefaultValue = false)]
        public bool GuideTV;

        [Argument(ArgumentType.AtMostOnce, ShortName = "l", HelpText = "Permet de ne pas lancer l'acquisition des programmes au démarrage.", DefaultValue = false)]
        public bool NePasLancerAcquisitionProgrammes;
    }
}
