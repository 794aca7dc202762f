/*
 * Keeps the application's saved settings in one shared instance, which is read from and written to
 * an XML file through XmlSerializer. Charger must run before Instance is read. It loads the file
 * when it exists. When the file is absent or cannot be read, it falls back to defaults embedded in
 * the assembly, so Instance is set after a normal return. Sauvegarder writes whatever Instance
 * holds back to the same file. A few setters change other options, so the order in which flags are
 * assigned affects what ends up stored.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Drawing;
using System.Xml.Serialization;
using FreeMultiPosteTV.Raccourcis;
using FreeMultiPosteTV.VLC;

namespace FreeMultiPosteTV.Configuration
{
	/// <summary>
	/// XmlSerializer builds the object with the parameterless constructor and then sets public
	/// read/write properties from the XML elements. The field initializers below therefore become
	/// the values for any element missing from the file.
	/// </summary>
	[Serializable]
	public class Configuration
	{
		/// <summary>
		/// This is a relative path, so File.Exists and FileStream resolve it against the process's
		/// current working directory, not necessarily the executable's folder.
		/// </summary>
		private const string FichierConfig = "config.xml";

		/// <summary>
		/// Stays null until Charger runs or a caller assigns Instance. Charger and Sauvegarder both
		/// work through this field.
		/// </summary>
		private static Configuration m_Instance;

		private ConfigurationModeAffichage m_ConfigNormal = new ConfigurationModeAffichage();
		private ConfigurationModeAffichage m_ConfigMinimal = new ConfigurationModeAffichage();
		private ConfigurationModeAffichage m_ConfigPleinEcran = new ConfigurationModeAffichage();
		private bool m_Muet = false;
		private int m_Volume = 50;
		private int m_ChaineCourante = -1;
		private int m_DerniereChaineRegardee = -1;
		private bool m_LancerTVAuDemarrage = false;
		private string m_OptionsVLC;
		private string m_NomFenetreVLCPleinEcran = "VLC (";
		private bool m_MasquerAutomatiquementEnPleinEcran = true;
		private ModeAffichage m_ModePrecedent = ModeAffichage.ModeMinimal;
		/// <summary>
		/// Has no initializer, so a file without this element leaves it at the enum's zero value.
		/// </summary>
		private ModeAffichage m_ModeAffichage;
		private bool m_DemarrerEnPleinEcran = false;
		private int m_IncrementationVolume = 5;
		private bool m_AfficherDansLaBarreDesTaches = false;
		private List<FreeMultiPosteTV.Raccourcis.Action> m_Raccourcis = new List<FreeMultiPosteTV.Raccourcis.Action>();
		private ConfigurationChaines m_ConfigurationChaines = new ConfigurationChaines();
		private ConfigurationAcquisitionProgrammes m_ConfigAcquisitionProgrammes = new ConfigurationAcquisitionProgrammes();
		private string m_AgencementBarresDOutils = string.Empty;
		private bool m_MemeTaillePositionModeNormalEtMinimal = false;
		private ConfigurationEnregistements m_ConfigurationEnregistements = new ConfigurationEnregistements();
		private int m_NavigationAvant = 10;
		private int m_NavigationArriere = 10;
		private int m_AttenteAvantDemarrageAppliEnPleinEcran = 8000;
		/// <summary>
		/// The arguments are x 100, y 150, width 500 and height 350.
		/// </summary>
		private Rectangle m_PositionTailleFenetreEnregistrements = new Rectangle(100, 150, 500, 350);
		private FormWindowState m_EtatFenetreEnregistrements = FormWindowState.Normal;
		private ConfigurationGuideTV m_ConfigurationGuideTV = new ConfigurationGuideTV();
		private bool m_ForcerArret = false;
		private string m_NomThemeChoisi = string.Empty;
		private string m_CheminThemes = "Themes\\General";
		private ConfigurationPiP m_ConfigurationPiP = new ConfigurationPiP();
		private string m_ExtensionImagesCaptureEcran = "jpg";
		private string m_CheminImagesCaptureEcran = "Captures";
		private bool m_ConfirmationPourQuitterPendantEnregistrement = true;
		private Police m_PoliceBoiteDeDialogue = new Police("Tahoma", 8.25f, FontStyle.Regular);
		private bool m_SiMemeChaineSelectionneeAlorsLaRecharger = true;
		private string m_PageAudienceFreebox = "http://audience.free.fr/audience15.xml";
		private bool m_MasquerLIconeReduite = true;
		private VLC.VLC.Desentrelacement m_Desentrelacement = FreeMultiPosteTV.VLC.VLC.Desentrelacement.Manuelle;
		private VLC.VLC.Aspect m_Aspect = FreeMultiPosteTV.VLC.VLC.Aspect.Aucun;
		private VLC.VLC.Rognage m_Rognage = FreeMultiPosteTV.VLC.VLC.Rognage.Aucun;
		/// <summary>
		/// Has no initializer, so this stays null unless the XML provides it, and readers must
		/// allow for null.
		/// </summary>
		private string[] m_GroupesDeChainesInvisibleDansPanneauNavigation;
		private int m_NbPanneauxVisibles = 0;

		public static Configuration Instance
		{
			get {return m_Instance;}
			set { m_Instance = value; }
		}

		public ConfigurationModeAffichage ConfigNormal
		{
			get { return m_ConfigNormal; }
			set { m_ConfigNormal = value; }
		}

		public ConfigurationModeAffichage ConfigMinimal
		{
			get { return m_ConfigMinimal; }
			set { m_ConfigMinimal = value; }
		}

		public ConfigurationModeAffichage ConfigPleinEcran
		{
			get { return m_ConfigPleinEcran; }
			set { m_ConfigPleinEcran = value; }
		}

		public bool Muet
		{
			get { return m_Muet; }
			set { m_Muet = value; }
		}

		public int Volume
		{
			get { return m_Volume; }
			set { m_Volume = value; }
		}

		public int ChaineCourante
		{
			get { return m_ChaineCourante; }
			set { m_ChaineCourante = value; }
		}

		public int DerniereChaineRegardee
		{
			get { return m_DerniereChaineRegardee; }
			set { m_DerniereChaineRegardee = value; }
		}

		public bool LancerTVAuDemarrage
		{
			get { return m_LancerTVAuDemarrage; }
			set 
			{ 
				m_LancerTVAuDemarrage = value;
				// Turning this off also clears DemarrerEnPleinEcran through its setter. That
				// setter only calls back here when given true, so the two setters cannot recurse.
				if (!value)
				{
					DemarrerEnPleinEcran = false;
				}
			}
		}

		public string OptionsVLC
		{
			get { return m_OptionsVLC; }
			set { m_OptionsVLC = value; }
		}

		public string NomFenetreVLCPleinEcran
		{
			get { return m_NomFenetreVLCPleinEcran; }
			set { m_NomFenetreVLCPleinEcran = value; }
		}

		public bool MasquerAutomatiquementEnPleinEcran
		{
			get { return m_MasquerAutomatiquementEnPleinEcran; }
			set { m_MasquerAutomatiquementEnPleinEcran = value; }
		}

		public ModeAffichage ModePrecedent
		{
			get { return m_ModePrecedent; }
			set { m_ModePrecedent = value; }
		}


		public ModeAffichage ModeAffichage
		{
			get { return m_ModeAffichage; }
			set { m_ModeAffichage = value;  }
		}

		public bool DemarrerEnPleinEcran
		{
			get { return m_DemarrerEnPleinEcran; }
			set 
			{ 
				m_DemarrerEnPleinEcran = value;
				// Keeps the rule that starting in full screen implies launching TV at startup.
				// During deserialization the setters run in XML element order, so a file holding
				// LancerTVAuDemarrage false followed by DemarrerEnPleinEcran true loads with both
				// true.
				if (value)
				{
					LancerTVAuDemarrage = true;
				}
			}
		}

		public int IncrementationVolume
		{
			get { return m_IncrementationVolume; }
			set { m_IncrementationVolume = value; }
		}

		public bool AfficherDansLaBarreDesTaches
		{
			get { return m_AfficherDansLaBarreDesTaches; }
			set 
			{ 
				m_AfficherDansLaBarreDesTaches = value;
				// Any assignment resets MasquerLIconeReduite to false, whether the value is true
				// or false. When loading, the MasquerLIconeReduite element comes later in the
				// saved order and restores the stored value. Setting these in code in the opposite
				// order loses the earlier setting.
				MasquerLIconeReduite = false;
			}
		}

		public List<FreeMultiPosteTV.Raccourcis.Action> Raccourcis
		{
			get { return m_Raccourcis; }
			set { m_Raccourcis = value; }
		}

		public ConfigurationChaines ConfigurationChaines
		{
			get { return m_ConfigurationChaines; }
			set { m_ConfigurationChaines = value; }
		}

		public ConfigurationAcquisitionProgrammes ConfigAcquisitionProgrammes
		{
			get { return m_ConfigAcquisitionProgrammes; }
			set { m_ConfigAcquisitionProgrammes = value; }
		}

		public string AgencementBarresDOutils
		{
			get { return m_AgencementBarresDOutils; }
			set { m_AgencementBarresDOutils = value; }
		}

		public bool MemeTaillePositionModeNormalEtMinimal
		{
			get { return m_MemeTaillePositionModeNormalEtMinimal; }
			set { m_MemeTaillePositionModeNormalEtMinimal = value; }
		}

		public ConfigurationEnregistements ConfigurationEnregistements
		{
			get { return m_ConfigurationEnregistements; }
			set { m_ConfigurationEnregistements = value; }
		}

		public int NavigationAvant
		{
			get { return m_NavigationAvant; }
			set { m_NavigationAvant = value; }
		}

		public int NavigationArriere
		{
			get { return m_NavigationArriere; }
			set { m_NavigationArriere = value; }
		}

		public int AttenteAvantDemarrageAppliEnPleinEcran
		{
			get { return m_AttenteAvantDemarrageAppliEnPleinEcran; }
			set { m_AttenteAvantDemarrageAppliEnPleinEcran = value; }
		}

		public Rectangle PositionTailleFenetreEnregistrements
		{
			get { return m_PositionTailleFenetreEnregistrements; }
			set { m_PositionTailleFenetreEnregistrements = value; }
		}

		public FormWindowState EtatFenetreEnregistrements
		{
			get { return m_EtatFenetreEnregistrements; }
			set { m_EtatFenetreEnregistrements = value; }
		}

		public ConfigurationGuideTV ConfigurationGuideTV
		{
			get { return m_ConfigurationGuideTV; }
			set { m_ConfigurationGuideTV = value; }
		}

		public bool ForcerArret
		{
			get { return m_ForcerArret; }
			set { m_ForcerArret = value; }
		}

		public string NomThemeChoisi
		{
			get { return m_NomThemeChoisi; }
			set { m_NomThemeChoisi = value; }
		}

		public string CheminThemes
		{
			get { return m_CheminThemes; }
			set { m_CheminThemes = value; }
		}

		public ConfigurationPiP ConfigurationPiP
		{
			get { return m_ConfigurationPiP; }
			set { m_ConfigurationPiP = value; }
		}

		public string ExtensionImagesCaptureEcran
		{
			get { return m_ExtensionImagesCaptureEcran; }
			set { m_ExtensionImagesCaptureEcran = value; }
		}

		public string CheminImagesCaptureEcran
		{
			get { return m_CheminImagesCaptureEcran; }
			set { m_CheminImagesCaptureEcran = value; }
		}

		public bool ConfirmationPourQuitterPendantEnregistrement
		{
			get { return m_ConfirmationPourQuitterPendantEnregistrement; }
			set { m_ConfirmationPourQuitterPendantEnregistrement = value; }
		}

		public Police PoliceBoiteDeDialogue
		{
			get { return m_PoliceBoiteDeDialogue; }
			set { m_PoliceBoiteDeDialogue = value; }
		}

		public bool SiMemeChaineSelectionneeAlorsLaRecharger
		{
			get { return m_SiMemeChaineSelectionneeAlorsLaRecharger; }
			set { m_SiMemeChaineSelectionneeAlorsLaRecharger = value; }
		}

		public string PageAudienceFreebox
		{
			get { return m_PageAudienceFreebox; }
			set { m_PageAudienceFreebox = value; }
		}

		public bool MasquerLIconeReduite
		{
			get { return m_MasquerLIconeReduite; }
			set { m_MasquerLIconeReduite = value; }
		}

		public VLC.VLC.Desentrelacement Desentrelacement
		{
			get { return m_Desentrelacement; }
			set { m_Desentrelacement = value; }
		}

		public VLC.VLC.Aspect Aspect
		{
			get { return m_Aspect; }
			set { m_Aspect = value; }
		}

		public VLC.VLC.Rognage Rognage
		{
			get { return m_Rognage; }
			set { m_Rognage = value; }
		}

		public string[] GroupesDeChainesInvisibleDansPanneauNavigation
		{
			get { return m_GroupesDeChainesInvisibleDansPanneauNavigation; }
			set { m_GroupesDeChainesInvisibleDansPanneauNavigation = value; }
		}

		public int NbPanneauxVisibles
		{
			get { return m_NbPanneauxVisibles; }
			set { m_NbPanneauxVisibles = value; }
		}

		public static void Charger()
		{	
			#region Charger
			// Starts as null so the finally block closes the stream only if it was actually
			// opened.
			FileStream fichier = null;
			try
			{
				// When the file is absent, nothing is read and m_Instance keeps whatever it
				// already held.
				if (File.Exists(FichierConfig))
				{
					fichier = new FileStream(FichierConfig, FileMode.Open);
					XmlSerializer deserializer = new XmlSerializer(typeof(Configuration));
					// If Deserialize throws, this assignment never happens. The catch then reports
					// the error, and m_Instance is left unchanged rather than partly filled.
					m_Instance = (Configuration)deserializer.Deserialize(fichier);
				}
			}
			catch (Exception e)
			{
				// The dialog's caption is the executing assembly's name. Execution continues
				// afterwards so the default fallback below can still apply.
				MessageBox.Show(null, "Impossible de charger le fichier de configuration.\n\n" + e.Message, Assembly.GetExecutingAssembly().GetName().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				if (fichier != null)
				{
					fichier.Close();
				}
			}
			#endregion
			// The embedded defaults are used only when nothing was loaded and no earlier instance
			// exists. Calling Charger again after a failed read keeps the previous settings.
			if (m_Instance == null)
			{
				m_Instance = CreerConfigurationParDefaut();
			}
		}

		public static void Sauvegarder()
		{
			#region Sauvegarder
			FileStream fichier = null;
			try
			{
				// FileMode.Create truncates an existing file or creates a new one, so the previous
				// contents are replaced by this write.
				fichier = new FileStream(FichierConfig, FileMode.Create);
				XmlSerializer serializer = new XmlSerializer(typeof(Configuration));
				serializer.Serialize(fichier, m_Instance);
			}
			catch (Exception e)
			{
				// Errors are reported but not rethrown, so callers cannot tell from the return
				// whether the save succeeded.
				MessageBox.Show(null, "Impossible de sauvegarder le fichier de configuration.\n\n" + e.Message, Assembly.GetExecutingAssembly().GetName().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				if (fichier != null)
				{
					fichier.Close();
				}
			}
			#endregion
		}
        
		/// <summary>
		/// Reads the default settings from an XML resource compiled into the assembly and
		/// deserializes them the same way Charger reads the file. It then recomputes one value that
		/// depends on the current screen.
		/// </summary>
		private static Configuration CreerConfigurationParDefaut()
        {
            // GetManifestResourceStream returns null when no resource has this exact name.
            Stream str = Assembly.GetExecutingAssembly().GetManifestResourceStream("FreeMultiPosteTV.ConfigDefaut.config.xml");
            Configuration config;
            try
            {
                StreamReader sr = new StreamReader(str);
                XmlSerializer importer = new XmlSerializer(typeof(Configuration));
                config = (Configuration)importer.Deserialize(sr);
            }
            finally
            {
                // Closing the underlying stream releases the resource even when deserialization
                // throws. The exception still reaches the caller, because there is no catch here.
                str.Close();
            }
            // The full-screen layout is set at run time to a strip 250 pixels wide at the top-left
            // corner, as tall as the primary screen's working area. For example, a 1040-pixel-high
            // working area gives a 250 by 1040 rectangle. Whatever the resource held for this
            // rectangle is replaced.
            config.ConfigPleinEcran.PositionTailleFenetre = new Rectangle(0, 0, 250, System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height);
            return config;
        }
    }
}
