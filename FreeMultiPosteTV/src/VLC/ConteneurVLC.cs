using System;
using System.Resources;
using System.Windows.Forms;
using FreeMultiPosteTV.Configuration;

namespace FreeMultiPosteTV.VLC
{
    internal partial class ConteneurVLC : UserControl
    {
        #region CONSTRUCTEUR
        // Constructeur
        public ConteneurVLC()
        {
            // Only the first instance swaps the user's vlcrc for a file containing osd=0, just
            // before InitializeComponent creates the plugin, so the plugin starts with on-screen
            // messages off. The flag is static and shared by every instance.
            bool fichierSauvegarde = false;
            if (ConteneurVLC.premierChargementVLC)
            {
                ConteneurVLC.premierChargementVLC = false;
                fichierSauvegarde = PreparerFichierDeConfigurationVLC();
            }
            this.InitializeComponent();

            // The user's vlcrc is put back as soon as the plugin exists. When preparation returned
            // false, nothing is restored here.
            if (fichierSauvegarde == true)
            {
                AnnulerPreparerFichierDeConfigurationVLC();
            }
            // The plugin may not accept variables yet, so key binding is tried after 50, 200 and
            // 500 ms. If all three attempts throw, the constructor still completes, and the keys
            // may stay partly or wholly as the plugin defines them.
            try
            {
                System.Threading.Thread.Sleep(50);
                this.InitialiserLesRaccourcisClavierVLC();
            }
            catch (Exception)
            {
                try
                {
                    System.Threading.Thread.Sleep(200); //première exception, on tente un délai supplémentaire...
                    this.InitialiserLesRaccourcisClavierVLC();
                }
                catch (Exception)
                {
                    try
                    {
                        System.Threading.Thread.Sleep(500); // deuxième exception, on tente un délai supplémentaire...
                        this.InitialiserLesRaccourcisClavierVLC();
                    }
                    catch (Exception)
                    {
                        // gestion des raccourcis claviers inopérants
                        //ATTENTION: sur certaine configurations, l'erreur d'activation se produit
                        //malgré l'activation du délai supplémentaire (problème d'initialisation du plugin VLC non terminé car trop lent ?)
                    }
                }
            }
        }

        #endregion CONSTRUCTEUR
        
        #region METHODES PRIVEES

        private void InitialiserLesRaccourcisClavierVLC()
        {
            // Queued window messages run first so the plugin can finish starting up. Only
            // snapshot, fullscreen, quit, aspect ratio and crop keep an action. Every other listed
            // key is unset, so the viewer cannot pause, seek or change volume from the keyboard.
            Application.DoEvents();
            VLC.setVariable("key-snapshot", (int)VLCInputAction.ACTIONID_SNAPSHOT);
            VLC.setVariable("key-fullscreen", (int)VLCInputAction.ACTIONID_TOGGLE_FULLSCREEN);
            VLC.setVariable("key-play-pause", (int)VLCInputAction.ACTIONID_UNSET);
            VLC.setVariable("key-faster", (int)VLCInputAction.ACTIONID_UNSET);
            VLC.setVariable("key-slower", (int)VLCInputAction.ACTIONID_UNSET);
            VLC.setVariable("key-next", (int)VLCInputAction.ACTIONID_UNSET);
            VLC.setVariable("key-prev", (int)VLCInputAction.ACTIONID_UNSET);
            VLC.setVariable("key-stop", (int)VLCInputAction.ACTIONID_UNSET);
            VLC.setVariable("key-jump-extrashort", (int)VLCInputAction.ACTIONID_UNSET);
            VLC.setVariable("key-jump+extrashort", (int)VLCInputAction.ACTIONID_UNSET);
            VLC.setVariable("key-jump-short", (int)VLCInputAction.ACTIONID_UNSET);
            VLC.setVariable("key-jump+short", (int)VLCInputAction.ACTIONID_UNSET);
            VLC.setVariable("key-jump-medium", (int)VLCInputAction.ACTIONID_UNSET);
            VLC.setVariable("key-jump+medium", (int)VLCInputAction.ACTIONID_UNSET);
            VLC.setVariable("key-jump-long", (int)VLCInputAction.ACTIONID_UNSET);
            VLC.setVariable("key-jump+long", (int)VLCInputAction.ACTIONID_UNSET);
            VLC.setVariable("key-quit", (int)VLCInputAction.ACTIONID_QUIT);
            VLC.setVariable("key-vol-up", (int)VLCInputAction.ACTIONID_UNSET);
            VLC.setVariable("key-vol-down", (int)VLCInputAction.ACTIONID_UNSET);
            VLC.setVariable("key-vol-mute", (int)VLCInputAction.ACTIONID_UNSET);
            VLC.setVariable("key-audio-track", (int)VLCInputAction.ACTIONID_UNSET);
            VLC.setVariable("key-subtitle-track", (int)VLCInputAction.ACTIONID_UNSET);
            // These two must keep their actions: CycleAspectRatio and CycleCrop read them back and
            // send them through key-pressed.
            VLC.setVariable("key-aspect-ratio", (int)VLCInputAction.ACTIONID_ASPECT_RATIO);
            VLC.setVariable("key-crop", (int)VLCInputAction.ACTIONID_CROP);
            VLC.setVariable("key-deinterlace", (int)VLCInputAction.ACTIONID_UNSET);
        }

        #endregion METHODES PRIVEES

        #region PROPRIETES PUBLIQUES

        public AxAXVLC.AxVLCPlugin VLC
        {
            get { return this.VLCPlugin; }
        }

        #endregion PROPRIETES PUBLIQUES

        #region FONCTIONS PUBLIQUES

        // site Web : http://wiki.videolan.org/ControlVLC
        // documentation complementaire écrite par la société Maxivista : http://www.stramezzo.net/index.php?menu=MaxiVista&contenu=MVLmodeVLC2Options

        // ArretAvecVerification : permet de migrer efficacement dans la visualisation de flux de type NZ
        // L'impact au basculement vers un nouveau contenu est réduit. Sans cette procédure d'arrêt de Vlc, le temps de basculement peut aller de 30 s à 1 minute min.
        // Avec cette procédure, le temps de basculement est réduit à la sèule phase de buffering (2s par défaut sur le Web)
        public void ArretAvecVerification()
        {
            // Blocks the calling thread, pumping messages, until the plugin reports both not
            // playing and a negative position. Stop is sent again every 200 ms.
            while (this.VLC.Playing || this.VLC.Position >= 0.0f)
            {
                this.VLC.stop();
                this.Pause(200);
            }
        }

        public void Arret()
        {
            this.VLC.stop();
        }

        // retour : réussite ou non de l'opération
        public bool LectureAvecVerification(string MRL, string[] options, AXVLC.VLCPlaylistMode mode, int position, string cropGeometry)
        {
            int nombreTentatives1 = 3;
            int nombreTentatives2 = 3;

            // This resets the shared configuration to no aspect and no crop. This control's own
            // m_AspectCourant and m_RognageCourant are not changed here.
            FreeMultiPosteTV.Configuration.Configuration.Instance.Aspect = FreeMultiPosteTV.VLC.VLC.Aspect.Aucun;
            FreeMultiPosteTV.Configuration.Configuration.Instance.Rognage = FreeMultiPosteTV.VLC.VLC.Rognage.Aucun;
            this.Lecture(MRL, options, mode, position, cropGeometry);
            //Note : il est apparemment nécessaire de transmettre l'option :start-time=... dès l'appel d'addTarget (sinon VLC peut planter)
            while (this.VLC.Position < 0.0f && nombreTentatives1 > 0 && nombreTentatives2 > 0)
            {
                if (this.VLC.Playing == false)
                {
                    this.Lecture(MRL, options, mode, position, cropGeometry);
                    nombreTentatives1--;
                    if (nombreTentatives1 <= 0)
                    {
                        return false;
                    }
                }
                nombreTentatives2--;
                this.Pause(200);
            }

            return true;
        }

        private void Lecture(string MRL, string[] options, AXVLC.VLCPlaylistMode mode, int position, string cropGeometry)
        {
            // Stopping and clearing before addTarget leaves only this MRL in the playlist. Each
            // 500 ms pause pumps messages, so one call blocks for at least a second.
            this.VLC.stop();
            this.VLC.playlistClear();
            this.Pause(500);
            this.VLC.addTarget(MRL, options, mode, position);
            this.Pause(500);
        }

        #endregion FONCTIONS PUBLIQUES
    }
}
