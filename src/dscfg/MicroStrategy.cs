using System.Xml;
using System.Xml.Serialization;

namespace Quatevex.ODBC.MicroStrategy
{
	/// <summary>
	/// Represents MicroStrategy Server settings
	/// </summary>
	public class MicroStrategyServer : Server
	{
		/// <summary>
		/// Host (and port number, when needed) to MicroStrategy web server
		/// </summary>
		[XmlAttribute ("host")]
		public string Hosts;
		/// <summary>
		/// Login Modes
		/// </summary>
		[XmlAttribute ("loginModes")]
		public string LoginModes;

		/// <summary>
		/// The type is fixed by the subclass and is not copied by Copy; the constructor sets it
		/// again.
		/// </summary>
		public MicroStrategyServer ()
		{
			type = "MicroStrategy";
		}

		/// <summary>
		/// Loads Server from XmlElement and given version
		/// </summary>
		/// <param name="eServer">XmlElement in format determined by ver</param>
		/// <param name="ver">DSC Version of the Server</param>
		public override void Load (XmlElement eServer, decimal ver)
		{
			base.Load (eServer, ver);
			Hosts = DataSources.ReadAttribute (eServer, "host", null, false);
			// An absent loginModes attribute defaults to "Standard".
			LoginModes = DataSources.ReadAttribute (eServer, "loginModes", "Standard", true);

			//Databases
			XmlNodeList nlDb = eServer.GetElementsByTagName ("database");
			// Matches every descendant named database, not only direct children.
			for (var i = 0; i < nlDb.Count; i++)
			{
				XmlElement eDb = (XmlElement)nlDb.Item (i);
				Database db = new MicroStrategyDatabase ();
				db.Load (eDb, ver);
				Databases.Add (db);
			}
		}

		/// <summary>
		/// Creates a new MicroStrategyServer instance with the same data
		/// </summary>
		public override Server Copy ()
		{
			// Databases are deep-copied through each MicroStrategyDatabase.Copy, so the copy
			// shares no list with the source.
			MicroStrategyServer server = new MicroStrategyServer ();
			server.Name = Name;
			server.AutoReconnect = AutoReconnect;
			server.Hosts = Hosts;
			server.LoginModes = LoginModes;
			server.LinkColumnName = LinkColumnName;
			foreach (Database db in Databases)
				server.Databases.Add (db.Copy ());
			return server;
		}
	}

	/// <summary>
	/// Represents MicroStrategy Database settings
	/// </summary>
	public class MicroStrategyDatabase : Database
	{
		/// <summary>
		/// Name of the project used for metadata source.
		/// </summary>
		[XmlAttribute ("project")]
		public string Project;

		public MicroStrategyDatabase ()
		{
		}

		/// <summary>
		/// Loads Database from XmlElement and given version
		/// </summary>
		/// <param name="eDatabase">XmlElement in format determined by ver</param>
		/// <param name="ver">DSC Version of the Server</param>
		public override void Load (XmlElement eDatabase, decimal ver)
		{
			base.Load (eDatabase, ver);
			Project = DataSources.ReadAttribute (eDatabase, "project", null, false);
		}

		/// <summary>
		/// Creates a new MicroStrategyDatabase instance with the same data
		/// </summary>
		public override Database Copy ()
		{
			// Report folders are copied item by item, so the copy shares no list with the source.
			MicroStrategyDatabase database = new MicroStrategyDatabase();
			database.Name = Name;
			database.Project = Project;
			foreach (ReportFolder rf in ReportFolders)
				database.ReportFolders.Add(rf.Copy());
			return database;
		}
	}
}
