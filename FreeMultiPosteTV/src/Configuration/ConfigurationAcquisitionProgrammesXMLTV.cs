/*
 * Holds the settings for getting TV listings from an XMLTV file. They cover the local file name,
 * whether to download it automatically and after how many days it counts as stale, the download
 * addresses, an external executable and its arguments, the channel-to-programme mapping file, and
 * an address from which further download addresses come. Each property is a plain get/set over a
 * field with a default value, and there is no validation, so null, empty or negative values are
 * stored as given.
 */
namespace FreeMultiPosteTV.Configuration
{
	/// <summary>
	/// Paramétrage de l'acquisition des programmes depuis fichier XMLTV
	/// </summary>
	public class ConfigurationAcquisitionProgrammesXMLTV
	{
		#region Attributs
		private string m_FichierXMLTV = "xmltv.xml";
		private bool m_TelechargerFichierXMLTVAutomatiquement = true;
		/// <summary>
		/// Age in days after which an existing XMLTV file is treated as out of date; the default is
		/// 4.
		/// </summary>
		private int m_NbJourFichierXMLTVConsidereCommeObsolete = 4;
		/// <summary>
		/// The getter hands out this array itself, so changing its elements changes this
		/// configuration; the setter replaces the whole array.
		/// </summary>
		private string[] m_AdressesWebFichierXMLTV  ={"http://guide-mirror-a.example/download/", "http://guide-mirror-b.example/download/", "http://guide-mirror-c.example/xmltv.zip"};
		private string m_CheminExecutableXMLTV = @"c:\xmltv\xmltv.exe";
		private string m_ArgumentsLigneCommandExecutableXMLTV = "tv_grab_fr --slow";
		private string m_FichierRelationChaineProgrammeTV = "RelationChaineProgrammeXmlTV.xml";
		private bool m_TelechargerXMLTVPreCharge = true;
		private string m_AdresseDesAdressesWebFichierXMLTV = @"http://guide-index.example/FreeMultiPosteTV/xmltv.dat";
		#endregion

		#region Proprietés
		public string FichierXMLTV
		{
			get { return m_FichierXMLTV; }
			set { m_FichierXMLTV = value; }
		}

		public bool TelechargerFichierXMLTVAutomatiquement
		{
			get { return m_TelechargerFichierXMLTVAutomatiquement; }
			set { m_TelechargerFichierXMLTVAutomatiquement = value; }
		}

		public int NbJourFichierXMLTVConsidereCommeObsolete
		{
			get { return m_NbJourFichierXMLTVConsidereCommeObsolete; }
			set { m_NbJourFichierXMLTVConsidereCommeObsolete = value; }
		}

		public string[] AdressesWebFichierXMLTV
		{
			get { return m_AdressesWebFichierXMLTV; }
			set { m_AdressesWebFichierXMLTV = value; }
		}

		public string CheminExecutableXMLTV
		{
			get { return m_CheminExecutableXMLTV; }
			set { m_CheminExecutableXMLTV = value; }
		}

		public string ArgumentsLigneCommandExecutableXMLTV
		{
			get { return m_ArgumentsLigneCommandExecutableXMLTV; }
			set { m_ArgumentsLigneCommandExecutableXMLTV = value; }
		}

		public string FichierRelationChaineProgrammeTV
		{
			get { return m_FichierRelationChaineProgrammeTV; }
			set { m_FichierRelationChaineProgrammeTV = value; }
		}

		public bool TelechargerXMLTVPreCharge
		{
			get { return m_TelechargerXMLTVPreCharge; }
			set { m_TelechargerXMLTVPreCharge = value; }
		}

		public string AdresseDesAdressesWebFichierXMLTV
		{
			get { return m_AdresseDesAdressesWebFichierXMLTV; }
			set { m_AdresseDesAdressesWebFichierXMLTV = value; }
		}
		#endregion
	}
}
